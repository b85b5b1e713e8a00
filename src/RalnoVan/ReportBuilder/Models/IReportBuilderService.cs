namespace RalnoVan.ReportBuilder.Models
{
    /// <summary>
    /// Builds reports.
    /// </summary>
    public interface IReportBuilderService
    {
    }
}
