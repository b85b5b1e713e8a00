namespace RalnoVan.ReportBuilder.Models
{
    /// <summary>
    /// A part that contributes to a report.
    /// </summary>
    public interface IReportDelegate
    {
    }
}
