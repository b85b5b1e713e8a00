using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Globalization;
using System.Linq;
using Filters.Interfaces;
using Filters.Models;
using Filters.ViewModels;
using RalnoVan.WiFi;
using PacketModel;
using PacketModel.Interfaces;

namespace Filters.Services
{
    [Export(typeof(IWiresharkFiltersBuilder))]
    internal class WiresharkFiltersBuilder : IWiresharkFiltersBuilder
    {
        #region Constants

        private const int ExtendedRatesMask = 0x02;
        private const int ValueShift = 15;
        private const int MacRawRadiotapFlag = 0x4;
        private const int ExperimentalFieldMask = 0x10000;

        /// <summary>
        /// The start of a statement that selects packets by their 802.11 type and subtype.
        /// </summary>
        internal const string FilterStatementStart = "wlan.fc.type_subtype == ";

        #endregion

        /// <summary>
        /// Subtracting DateTime values ignores Kind, so packet timestamps are measured from this
        /// date as they stand.
        /// </summary>
        private static readonly DateTime Epoch = new DateTime(1970, 1, 1);

        [Import]
        private IPacketCollectionContainer PacketContainer;

        [Import]
        private SubframeFilterViewModel SubframeFilter;

        [Import]
        private PrimaryFiltersViewModel PrimaryFilter;

        #region IWiresharkFiltersBuilder

        /// <summary>
        /// The filter of the primary filter settings: the selected channels, the MAC addresses, the SSIDs or vendors,
        /// the RSSI and the data rate. One kind's values are or-ed, an exclusive kind is negated, and the kinds are and-ed.
        /// </summary>
        public string BuildPrimaryFilter()
        {
            var statements = new List<string>();
            // With no channel drop-down, no channel statement is added.
            if (PrimaryFilter.ItsChannelDropDownViewModel != null)
            {
                AddChannelStatement(statements, PrimaryFilter.ItsChannelDropDownViewModel);
            }
            AddStatement(statements, IsInclusive(PrimaryFilter.ItsMacFilterElement),
                         PrimaryFilter.ItsMacAddressList.Select(mac => "wlan.addr == " + mac));
            AddStatement(statements, IsInclusive(PrimaryFilter.ItsSsidOrVendorFilterElement),
                         PrimaryFilter.ItsSsidOrVendorList.Select(name => string.Format(CultureInfo.InvariantCulture,
                             "wlan.ssid == \"{0}\" || wlan.sa_resolved contains \"{0}\"", name.Replace("\\", "\\\\").Replace("\"", "\\\""))));
            AddThresholdStatement(statements, PrimaryFilter.ItsRssiFilterElement, "wlan_radio.signal_dbm");
            AddThresholdStatement(statements, PrimaryFilter.ItsDataRateFilterElement, "wlan_radio.data_rate");
            // With no statements the result is the empty string.
            return string.Join(" && ", statements);
        }

        /// <summary>
        /// The filter of the selected subframe types: a super filter selected as a whole gives its 802.11 type,
        /// a single selected subframe its type and subtype; they are or-ed.
        /// </summary>
        public string BuildSubframeFilter()
        {
            var statements = new List<string>();
            foreach (SubframeSuperFilter superFilter in SubframeFilter.ItsSubframeSuperFilters ?? Enumerable.Empty<SubframeSuperFilter>())
            {
                // The flag is compared to true, so null counts as unselected. A selected super
                // filter stands for all of its subframes, which are skipped.
                if (superFilter.ItsFilterSelectedFlag == true)
                {
                    statements.Add("wlan.fc.type == " + (int)superFilter.ItsFrameSuperType);
                    continue;
                }
                foreach (SubframeFilter subframe in superFilter.ItsSubframeFilters ?? Enumerable.Empty<SubframeFilter>())
                {
                    if (subframe.ItsFilterSelectedFlag == true)
                    {
                        // Two hex digits; for example, frame type 8 gives 0x08.
                        statements.Add(FilterStatementStart + string.Format(CultureInfo.InvariantCulture, "0x{0:X2}", (int)subframe.ItsFrameType));
                    }
                }
            }
            return string.Join(" || ", statements);
        }

        /// <summary>
        /// The filter that leaves out the packets with a bad frame check sequence, unless invalid packets are shown.
        /// </summary>
        public string BuildInvalidFilter()
        {
            // An empty string adds no statement.
            return PrimaryFilter.ItsShowInvalidPacketsFlag ? string.Empty : "!(wlan.fcs.status == 0)";
        }

        /// <summary>
        /// The filter of the time from the first to the last working packet, in seconds since the epoch.
        /// </summary>
        public string BuildTimeFilter()
        {
            PacketCollection packets = PacketContainer.ItsWorkingPacketCollection;
            if (packets == null || packets.Count == 0)
            {
                return string.Empty;
            }
            // The first and last working packets bound the range; up to six decimals are written,
            // so 1.5 s prints as "1.5".
            return string.Format(CultureInfo.InvariantCulture, "frame.time_epoch >= {0:0.######} && frame.time_epoch <= {1:0.######}",
                                 (packets[0].ItsTimeStamp - Epoch).TotalSeconds, (packets[packets.Count - 1].ItsTimeStamp - Epoch).TotalSeconds);
        }

        #endregion

        #region Private Methods

        private static bool IsInclusive(FilterElement element)
        {
            // A missing element counts as inclusive.
            return element == null || element.ItsInclusiveFilterFlag;
        }

        /// <summary>
        /// Adds the or-ed statements as one, negated where they are exclusive.
        /// </summary>
        private static void AddStatement(List<string> statements, bool inclusive, IEnumerable<string> values)
        {
            string joined = string.Join(" || ", values);
            // No values means no statement, so an empty "()" is never written.
            if (joined.Length > 0)
            {
                // Exclusive values become "!(a || b)".
                statements.Add((inclusive ? "(" : "!(") + joined + ")");
            }
        }

        private static void AddChannelStatement(List<string> statements, FilterDropDownViewModel channels)
        {
            if (channels.ItsDropDownList != null)
            {
                AddStatement(statements, true, channels.ItsDropDownList.Where(item => item.ItsSelectedState)
                                                    .Select(item => "wlan_radio.channel == " + item.ItsValue));
            }
        }

        private static void AddThresholdStatement(List<string> statements, FilterElement element, string field)
        {
            if (element != null && !string.IsNullOrWhiteSpace(element.ItsQueryString))
            {
                // The trimmed query is inserted as typed; an exclusive element gives "!(field >=
                // query)".
                AddStatement(statements, element.ItsInclusiveFilterFlag, new[] { field + " >= " + element.ItsQueryString.Trim() });
            }
        }

        #endregion
    }
}
