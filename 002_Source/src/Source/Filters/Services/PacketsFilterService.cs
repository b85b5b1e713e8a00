using Filters.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using FilterProps;
using Infrastructure.Interfaces;
using RalnoVan.Infrastructure.Events;
using PacketModel.Interfaces;
using PacketModel.Models;
using RalnoVan.UnilyticsLogger.Interfaces;

namespace Filters.Services
{
    [Export(typeof(IPacketsFilterService))]
    public partial class PacketsFilterService : IPacketsFilterService, IDisposable
    {
        #region Private Fields

        private const ulong _HASH = 1234605616436508552UL;

        private readonly IEventAggregator ItsEventAggregator;

        private readonly IPacketCollectionContainer ItsPacketCollectionContainer;

        private readonly WiFiDeviceCollectionsContainer ItsWifiDeviceCollectionsContainer;

        private Dictionary<PacketFilterType, Dictionary<string, BinaryFilterExpression<IPacketDescriptor>>> _itsPacketFilterDictionary;
        private int _previousMacCount;

        private SubscriptionToken _subscriptionToken;

        #endregion
        
        private enum PacketFilterType
        {
            None,
            Mac,
            Ssid,
            Vendor,
            Channel,
            DataRate,
            Rssi,
            Frame,
            Supertype,
            Subframe,
            Invalid
        }
    }
}
