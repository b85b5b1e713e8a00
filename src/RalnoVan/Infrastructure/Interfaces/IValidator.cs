namespace RalnoVan.Infrastructure.Interfaces
{
    /// <summary>
    /// Validates text that the user enters.
    /// </summary>
    public interface IValidator
    {
    }
}
