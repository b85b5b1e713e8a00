/*
 * A base report entry made of free-text action and info strings and an ObservationType.
 */
namespace RalnoVan.Analyzer.Models
{
    public class ObservationReport
    {
        private string _action;
        private string _info;
        private ObservationType _observationType;

        public string ItsAction { get; set; }
        public string ItsInfo { get; set; }
        /// <summary>
        /// The protected setter lets only this class and its subclasses, such as
        /// ObservationSolutionReport, assign the type.
        /// </summary>
        public ObservationType ItsObservationType { get; protected set;  }


    }
}
