namespace RalnoVan.Infrastructure.Windows.Services
{
    /// <summary>
    /// Returns to the dashboard that was open when the program stopped.
    /// </summary>
    public class CrashRecoveryDashboardNavigator
    {
    }
}
