using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using RalnoVan.Infrastructure;
using RalnoVan.Infrastructure.Events;
using RalnoVan.WiFi;
using RalnoVan.Analyzer.Models;
using RalnoVan.Analyzer.Diagnoser;
using RalnoVan.Analyzer.Diagnoser.DataCollectors;
using Infrastructure;
using Infrastructure.Interfaces;
using PacketModel.Pub;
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
        private Dictionary<uint, IList<IPacketDescriptor>> _channelPacketDescriptors;
        private EventHandler<ObservationReportEventArgs> _reportsAvailableHandler;
    }

}
