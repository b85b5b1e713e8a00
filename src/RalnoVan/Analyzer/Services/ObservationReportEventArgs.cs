/*
 * An event payload that carries channel reports as a ReadOnlyCollection, which only this class can
 * assign.
 */
using System;
using System.Collections.ObjectModel;
using RalnoVan.Analyzer.Models;

namespace RalnoVan.Analyzer.Services
{
    public class ObservationReportEventArgs : EventArgs
    {
        private ReadOnlyCollection<ChannelObservationReport> _reports;
        public ReadOnlyCollection<ChannelObservationReport> ItsReports { get; private set; }
    }
}
