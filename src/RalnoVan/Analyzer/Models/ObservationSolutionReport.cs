/*
 * A report entry that points back, through ItsIssue, to the issue it answers.
 */
namespace RalnoVan.Analyzer.Models
{
    public class ObservationSolutionReport : ObservationReport
    {
        private ObservationReport _issue;

        public ObservationReport ItsIssue { get; set; }
    }
}
