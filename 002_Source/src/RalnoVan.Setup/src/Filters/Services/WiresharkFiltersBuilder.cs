using System;
using System.ComponentModel.Composition;
using Filters.Interfaces;
using Filters.ViewModels;
using RalnoVan.WiFi;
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

        private static readonly DateTime Epoch = new DateTime(1970, 1, 1);

        [Import]
        private IPacketCollectionContainer PacketContainer;

        [Import]
        private SubframeFilterViewModel SubframeFilter;

        [Import]
        private PrimaryFiltersViewModel PrimaryFilter;

        public string BuildPrimaryFilter() { throw new NotImplementedException(); }
        public string BuildSubframeFilter() { throw new NotImplementedException(); }
        public string BuildInvalidFilter() { throw new NotImplementedException(); }
        public string BuildTimeFilter() { throw new NotImplementedException(); }
    }
}
