/*
 * A report entry that adds a list of string rows to the base report fields.
 */
using System.Collections.Generic;

namespace RalnoVan.Analyzer.Models
{
    public class ObservationTableReport : ObservationReport
    {
        private IList<string> _rows;
        public IList<string> ItsRows { get; set; }
    }
}
