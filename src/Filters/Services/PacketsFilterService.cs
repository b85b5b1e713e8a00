using Filters.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using FilterProps;
using Infrastructure.Interfaces;
using Infrastructure.Services;
using RalnoVan.Infrastructure.Events;
using PacketModel.Interfaces;
using PacketModel.Models;
using RalnoVan.UnilyticsLogger.Interfaces;
using RalnoVan.WiFi;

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

        /// <summary>
        /// Filters are grouped by type, then keyed by name. Within a type, additive filters are
        /// or-ed and subtractive ones are and-ed; the types are and-ed together.
        /// </summary>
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

        private const string InvalidPacketsKey = "Invalid";

        #region Constructor

        /// <summary>
        /// Creates the service over the packet collection container whose packets it filters.
        /// </summary>
        [ImportingConstructor]
        public PacketsFilterService(IPacketCollectionContainer packetCollectionContainer)
        {
            ItsPacketCollectionContainer = packetCollectionContainer;
            // It starts empty, so until a filter is kept every packet passes.
            _itsPacketFilterDictionary = new Dictionary<PacketFilterType, Dictionary<string, BinaryFilterExpression<IPacketDescriptor>>>();
        }

        #endregion

        #region IPacketsFilterService

        /// <summary>
        /// Keeps the packets of the 802.11 type, among the other subframe filters.
        /// </summary>
        public void AddSubframeFilter(IEEE80211FrameSupertype type, string name)
        {
            // Packets that are not CorePacketDescriptor never pass this filter. A second call with
            // the same name replaces the first.
            Keep(PacketFilterType.Subframe, name, true,
                 packet => packet is CorePacketDescriptor && ((CorePacketDescriptor)packet).ItsFrame80211Supertype == type);
        }

        /// <summary>
        /// Keeps the packets of the 802.11 type and subtype, among the other subframe filters.
        /// </summary>
        public void AddOtherSubframesFilter(IEEE80211FrameType frameType)
        {
            // Keyed by the type's name, so adding the same frame type twice keeps one filter.
            Keep(PacketFilterType.Subframe, frameType.ToString(), true, packet => packet.ItsFrame80211Type == frameType);
        }

        /// <summary>
        /// Applies the kept filters to the full packet collection and makes the packets that pass the working collection.
        /// </summary>
        public Task FilterWorkingPacketCollection()
        {
            // Each entry holds two lists: [0] is the or-ed filters and [1] is the and-ed filters
            // of one type.
            var filtersByType = new List<List<Func<IPacketDescriptor, bool>>[]>();
            foreach (Dictionary<string, BinaryFilterExpression<IPacketDescriptor>> filters in _itsPacketFilterDictionary.Values)
            {
                var anyOf = new List<Func<IPacketDescriptor, bool>>();
                var allOf = new List<Func<IPacketDescriptor, bool>>();
                foreach (BinaryFilterExpression<IPacketDescriptor> filter in filters.Values)
                {
                    (filter.ItsDoAndFlag ? allOf : anyOf).Add(filter.ItsExpression.Compile());
                }
                filtersByType.Add(new[] { anyOf, allOf });
            }
            var passing = new List<IPacketDescriptor>();
            foreach (IPacketDescriptor packet in ItsPacketCollectionContainer.ItsFullPacketCollection)
            {
                // An empty or-ed list passes, and All over an empty and-ed list is true. For
                // example, additive MAC A with subtractive MAC B keeps a packet that matches A and
                // not B.
                if (filtersByType.All(filters => (filters[0].Count == 0 || filters[0].Any(pass => pass(packet))) && filters[1].All(pass => pass(packet))))
                {
                    passing.Add(packet);
                }
            }
            // Passing packets keep the order of the full collection.
            return ItsPacketCollectionContainer.ReplaceWorkingPacketCollection(passing);
        }

        /// <summary>
        /// Drops the channel filter.
        /// </summary>
        public void RemoveChannelFilter()
        {
            // Removing an absent type does nothing.
            _itsPacketFilterDictionary.Remove(PacketFilterType.Channel);
        }

        /// <summary>
        /// Drops the data rate filter.
        /// </summary>
        public void RemoveDataRateFilter()
        {
            _itsPacketFilterDictionary.Remove(PacketFilterType.DataRate);
        }

        /// <summary>
        /// Drops the MAC filter that the query and isAdditive added.
        /// </summary>
        public void RemoveMacFilter(string query, bool isAdditive)
        {
            MacAddress address;
            // An unparseable query drops nothing. The key is the formatted address, which matches
            // the key TryAddingMacFilter used.
            if (MacAddress.TryParse(query, out address))
            {
                Drop(PacketFilterType.Mac, address.ToString(), isAdditive);
            }
        }

        /// <summary>
        /// Drops the RSSI filter.
        /// </summary>
        public void RemoveRssiFilter()
        {
            _itsPacketFilterDictionary.Remove(PacketFilterType.Rssi);
        }

        /// <summary>
        /// Drops the SSID or vendor filter that the query and isAdditive added.
        /// </summary>
        public void RemoveSsidVendorFilter(string query, bool isAdditive)
        {
            if (!string.IsNullOrWhiteSpace(query))
            {
                // Trimmed and upper-cased to match the key TryAddingSsidVendorFilter used, so "
                // ab" drops the filter added for "AB".
                Drop(PacketFilterType.Ssid, query.Trim().ToUpperInvariant(), isAdditive);
            }
        }

        /// <summary>
        /// Drops all the subframe filters.
        /// </summary>
        public void RemoveSubframeFilters()
        {
            _itsPacketFilterDictionary.Remove(PacketFilterType.Subframe);
        }

        /// <summary>
        /// Keeps only the packets on the channel that the query names, in place of any channel filter before it.
        /// </summary>
        public bool TryAddingChannelFilter(string query, out string formattedChannel)
        {
            uint channel;
            formattedChannel = null;
            // NumberStyles.None accepts digits only, so " 6", "+6" and "6.0" fail. "06" is
            // accepted and formats as "6".
            if (!uint.TryParse(query, NumberStyles.None, CultureInfo.InvariantCulture, out channel))
            {
                return false;
            }
            formattedChannel = channel.ToString(CultureInfo.InvariantCulture);
            // Only one channel filter is kept; a new channel replaces the old one.
            RemoveChannelFilter();
            Keep(PacketFilterType.Channel, formattedChannel, false, packet => packet.ItsChannel == channel);
            return true;
        }

        /// <summary>
        /// Keeps the packets at or above the data rate (Mbps), or, subtractive, those below it, in place of any data rate filter before it.
        /// </summary>
        public bool TryAddingDataRateFilter(string query, bool isAdditive)
        {
            return TryAddingThresholdFilter(PacketFilterType.DataRate, query, isAdditive, packet => packet.ItsDataRate);
        }

        /// <summary>
        /// Drops the packets flagged invalid, or, when they are to be shown, removes that filter.
        /// </summary>
        public bool TryAddingInvalidPacketFilter(bool showInvalidPackets)
        {
            if (showInvalidPackets)
            {
                _itsPacketFilterDictionary.Remove(PacketFilterType.Invalid);
            }
            else
            {
                // The fixed key means repeated calls replace this filter rather than stacking
                // copies.
                Keep(PacketFilterType.Invalid, InvalidPacketsKey, false, packet => !packet.ItsInvalidFlag);
            }
            return true;
        }

        /// <summary>
        /// Keeps, or subtractive drops, the packets whose source, destination or radio address is the MAC address of the query.
        /// </summary>
        public bool TryAddingMacFilter(string query, bool isAdditive, out string formattedMac)
        {
            MacAddress address;
            formattedMac = null;
            if (!MacAddress.TryParse(query, out address))
            {
                return false;
            }
            formattedMac = address.ToString();
            // Compared as numbers; a packet whose address is null simply doesn't match on that
            // address.
            ulong value = address.ToUlongValue();
            Expression<Func<IPacketDescriptor, bool>> matches = packet =>
                (packet.ItsMacAddressSource != null && packet.ItsMacAddressSource.ToUlongValue() == value) ||
                (packet.ItsMacAddressDestination != null && packet.ItsMacAddressDestination.ToUlongValue() == value) ||
                (packet.ItsMacAddressRadio != null && packet.ItsMacAddressRadio.ToUlongValue() == value);
            // Both modes use the same key, so adding the same MAC in the other mode replaces the
            // earlier filter.
            Keep(PacketFilterType.Mac, formattedMac, isAdditive, isAdditive ? matches : Not(matches));
            return true;
        }

        /// <summary>
        /// Keeps the packets at or above the RSSI (dBm), or, subtractive, those below it, in place of any RSSI filter before it.
        /// </summary>
        public bool TryAddingRssiFilter(string query, bool isAdditive)
        {
            return TryAddingThresholdFilter(PacketFilterType.Rssi, query, isAdditive, packet => packet.ItsRssi);
        }

        /// <summary>
        /// Keeps, or subtractive drops, the packets whose SSID or vendor name is the query, in any case.
        /// </summary>
        public bool TryAddingSsidVendorFilter(string query, bool isAdditive)
        {
            if (string.IsNullOrWhiteSpace(query))
            {
                return false;
            }
            string name = query.Trim();
            Expression<Func<IPacketDescriptor, bool>> matches = packet =>
                string.Equals(packet.ItsSsid, name, StringComparison.OrdinalIgnoreCase) ||
                string.Equals(packet.ItsVendorName, name, StringComparison.OrdinalIgnoreCase);
            // The key is upper-cased, but the match itself is case-insensitive on both the SSID
            // and the vendor name.
            Keep(PacketFilterType.Ssid, name.ToUpperInvariant(), isAdditive, isAdditive ? matches : Not(matches));
            return true;
        }

        #endregion

        #region IDisposable

        /// <summary>
        /// Drops the kept filters and the event subscription.
        /// </summary>
        public void Dispose()
        {
            // Keep recreates the per-type dictionaries, so filters can be added again after this.
            _itsPacketFilterDictionary.Clear();
            _subscriptionToken = null;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Keeps the filter under its type and key: additive filters of a type keep a packet that passes any of them,
        /// subtractive ones (and-ed) keep a packet that passes all of them.
        /// </summary>
        private void Keep(PacketFilterType type, string key, bool isAdditive, Expression<Func<IPacketDescriptor, bool>> keeps)
        {
            Dictionary<string, BinaryFilterExpression<IPacketDescriptor>> filters;
            if (!_itsPacketFilterDictionary.TryGetValue(type, out filters))
            {
                filters = new Dictionary<string, BinaryFilterExpression<IPacketDescriptor>>();
                _itsPacketFilterDictionary[type] = filters;
            }
            // A kept filter under the same key is replaced, not duplicated.
            filters[key] = new BinaryFilterExpression<IPacketDescriptor>(keeps, !isAdditive);
        }

        private void Drop(PacketFilterType type, string key, bool isAdditive)
        {
            Dictionary<string, BinaryFilterExpression<IPacketDescriptor>> filters;
            BinaryFilterExpression<IPacketDescriptor> filter;
            // A filter is removed only when its stored mode matches isAdditive. A type left with
            // no filters is removed so it stops taking part.
            if (_itsPacketFilterDictionary.TryGetValue(type, out filters) && filters.TryGetValue(key, out filter) && filter.ItsDoAndFlag != isAdditive)
            {
                filters.Remove(key);
                if (filters.Count == 0)
                {
                    _itsPacketFilterDictionary.Remove(type);
                }
            }
        }

        private static Expression<Func<IPacketDescriptor, bool>> Not(Expression<Func<IPacketDescriptor, bool>> expression)
        {
            // Reuses the original parameters so the negated body stays bound to them.
            return Expression.Lambda<Func<IPacketDescriptor, bool>>(Expression.Not(expression.Body), expression.Parameters);
        }

        /// <summary>
        /// Keeps the packets whose value is at or above the number of the query, or, subtractive, below it,
        /// in place of any filter of the type before it.
        /// </summary>
        private bool TryAddingThresholdFilter(PacketFilterType type, string query, bool isAdditive, Expression<Func<IPacketDescriptor, double>> value)
        {
            double threshold;
            // Float accepts surrounding whitespace, a sign, a '.' decimal point and an exponent;
            // for example, "1e2" gives 100.
            if (!double.TryParse(query, NumberStyles.Float, CultureInfo.InvariantCulture, out threshold))
            {
                return false;
            }
            // Removed first so each threshold type holds at most one filter.
            _itsPacketFilterDictionary.Remove(type);
            Expression bound = Expression.Constant(threshold);
            // For example, an additive RSSI query of "-70" keeps -65 and drops -75; a subtractive
            // one does the reverse.
            Expression keeps = isAdditive ? Expression.GreaterThanOrEqual(value.Body, bound) : Expression.LessThan(value.Body, bound);
            Keep(type, query.Trim(), isAdditive, Expression.Lambda<Func<IPacketDescriptor, bool>>(keeps, value.Parameters));
            return true;
        }

        #endregion
    }
}
