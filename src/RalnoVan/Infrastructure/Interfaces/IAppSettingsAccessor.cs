namespace RalnoVan.Infrastructure.Interfaces
{
    /// <summary>
    /// Reads and writes the application's settings.
    /// </summary>
    public interface IAppSettingsAccessor
    {
    }
}
