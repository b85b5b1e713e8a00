namespace RalnoVan.Infrastructure.Windows.Interfaces
{
    /// <summary>
    /// A dashboard view.
    /// </summary>
    public interface IDashboardView
    {
    }
}
