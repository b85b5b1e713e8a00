/*
 * A MEF-exported service that holds the event aggregator, the packet collection container, an
 * AnalysisEngine and a map of packet descriptors keyed by channel. It raises
 * ChannelObservationReportsAvailableEvent with ObservationReportEventArgs. Dispose unhooks the
 * stored handler and drops the map.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using RalnoVan.Infrastructure.Events;
using RalnoVan.WiFi;
using RalnoVan.Analyzer.Models;
using Infrastructure.Interfaces;
using PacketModel.Interfaces;
using PacketModel;

namespace RalnoVan.Analyzer.Services
{
    [Export]
    public partial class AnalyzerService : IDisposable
    {
        public event EventHandler<ObservationReportEventArgs> ChannelObservationReportsAvailableEvent;

        private readonly IEventAggregator _eventAggregator;
        private readonly IPacketCollectionContainer _packetCollectionContainer;
        private readonly RalnoVan.Analyzer.Services.AnalysisEngine _analysisEngine;
        /// <summary>
        /// Keyed by uint, the same type as ChannelObservationReport.ItsChannel. Dispose sets it to
        /// null, so any use after disposal sees null.
        /// </summary>
        private Dictionary<uint, IList<IPacketDescriptor>> _channelPacketDescriptors;
        private EventHandler<ObservationReportEventArgs> _reportsAvailableHandler;

        /// <summary>
        /// Unhooks the reports handler and drops the packets kept by channel.
        /// </summary>
        public void Dispose()
        {
            // Removing a delegate that is null or not subscribed does nothing, so a second call to
            // Dispose does not throw here.
            ChannelObservationReportsAvailableEvent -= _reportsAvailableHandler;
            _channelPacketDescriptors = null;
        }
    }

}
