/*
 * Pairs a list of issue reports with a list of solution reports. Both lists are typed as the
 * ObservationReport base, so subclass entries fit in either list.
 */
using System.Collections.Generic;

namespace RalnoVan.Analyzer.Models
{
    public class Observation
    {
        IList<ObservationReport> _issues;
        IList<ObservationReport> _solutions;
        public IList<ObservationReport> ItsIssues { get; set; }
        public IList<ObservationReport> ItsSolutions { get; set; }
    }
}
