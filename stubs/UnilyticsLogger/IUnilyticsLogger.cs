// Stand-in for the product's usage-analytics service client (RalnoVan.UnilyticsLogger), which can't be had here:
// the logger as the code names it.
namespace RalnoVan.UnilyticsLogger.Interfaces
{
    /// <summary>
    /// Logs usage analytics.
    /// </summary>
    public interface IUnilyticsLogger
    {
    }
}
