using Filters.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using FilterProps;
using Infrastructure.Interfaces;
using Infrastructure.Services;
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

        public void AddSubframeFilter(IEEE80211FrameSupertype type, string name) { throw new NotImplementedException(); }
        public void AddOtherSubframesFilter(IEEE80211FrameType frameType) { throw new NotImplementedException(); }
        public System.Threading.Tasks.Task FilterWorkingPacketCollection() { throw new NotImplementedException(); }
        public void RemoveChannelFilter() { throw new NotImplementedException(); }
        public void RemoveDataRateFilter() { throw new NotImplementedException(); }
        public void RemoveMacFilter(string query, bool isAdditive) { throw new NotImplementedException(); }
        public void RemoveRssiFilter() { throw new NotImplementedException(); }
        public void RemoveSsidVendorFilter(string query, bool isAdditive) { throw new NotImplementedException(); }
        public void RemoveSubframeFilters() { throw new NotImplementedException(); }
        public bool TryAddingChannelFilter(string query, out string formattedChannel) { throw new NotImplementedException(); }
        public bool TryAddingDataRateFilter(string query, bool isAdditive) { throw new NotImplementedException(); }
        public bool TryAddingInvalidPacketFilter(bool showInvalidPackets) { throw new NotImplementedException(); }
        public bool TryAddingMacFilter(string query, bool isAdditive, out string formattedMac) { throw new NotImplementedException(); }
        public bool TryAddingRssiFilter(string query, bool isAdditive) { throw new NotImplementedException(); }
        public bool TryAddingSsidVendorFilter(string query, bool isAdditive) { throw new NotImplementedException(); }
        public void Dispose() { throw new NotImplementedException(); }
    }
}
