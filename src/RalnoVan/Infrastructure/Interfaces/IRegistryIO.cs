namespace RalnoVan.Infrastructure.Interfaces
{
    /// <summary>
    /// Reads and writes the registry.
    /// </summary>
    public interface IRegistryIO
    {
    }
}
