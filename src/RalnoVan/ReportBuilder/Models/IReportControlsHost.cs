namespace RalnoVan.ReportBuilder.Models
{
    /// <summary>
    /// A view that hosts report controls.
    /// </summary>
    public interface IReportControlsHost
    {
    }
}
