/*
 * A report model for one access point. It holds an IBssidDetails access point and the list of
 * Observation entries made about it, plus a command and a flag for an expandable TlDr section. It
 * derives from Prism's NotificationObject and implements IReportDelegate.
 */
using System.Collections.Generic;
using Infrastructure.Interfaces;
using RalnoVan.ReportBuilder.Models;
using System.Windows.Input;
using System.Xml.Serialization;
using Microsoft.Practices.Prism.ViewModel;
using RalnoVan.Infrastructure.Events;
using System.Xml.Schema;

namespace RalnoVan.Analyzer.Models
{
    public class AccessPointObservationReport : NotificationObject, IReportDelegate
    {
        private readonly IEventAggregator _eventAggregator;
        private ICommand _tlDrExpandedCommand;
        private bool _tlDrExpandedFlag = false;
        private List<Observation> _observations;
        private IBssidDetails _wiFiAccessPoint;
        /// <summary>
        /// The WiFiaccess point on which this observation report is based.
        /// </summary>
        public string ItsAccessPointName { get; }
        /// <summary>
        /// Nothing here links the command to ItsTlDrExpandedFlag, so the flag changes only when
        /// some caller sets it.
        /// </summary>
        public ICommand ItsTlDrExpandedCommand { get; set; }
        public bool ItsTlDrExpandedFlag { get; set; }
        public List<Observation> ItsObservations { get; set; }
        /// <summary>
        /// This property is get-only with no initializer, so only a constructor can assign it.
        /// </summary>
        public string ItsReportName { get; }
        public IBssidDetails ItsWiFiAccessPoint { get; set; }
    }
}
