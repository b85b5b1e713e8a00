namespace RalnoVan.Infrastructure.Windows.Services
{
    /// <summary>
    /// Keeps the column settings of a data grid.
    /// </summary>
    public class DataGridSettingsHandler
    {
    }
}
