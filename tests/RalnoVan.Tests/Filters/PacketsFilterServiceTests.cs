using System.ComponentModel.Composition.Hosting;
using System.Linq;
using Filters.Interfaces;
using Filters.Services;
using Infrastructure.Interfaces;
using Infrastructure.Services;
using PacketModel;
using PacketModel.Interfaces;
using RalnoVan.WiFi;
using Xunit;

namespace RalnoVan.Tests.Filters
{
    public class PacketsFilterServiceTests
    {
        private const ulong ApMac = 0x0011223344AA;
        private const ulong ClientMac = 0x00112233BBCC;
        private const ulong OtherMac = 0xA0B0C0D0E0F0;

        private readonly IPacketCollectionContainer container;
        private readonly IPacketsFilterService service;

        public PacketsFilterServiceTests()
        {
            var composition = new CompositionContainer(new TypeCatalog(typeof(PacketsFilterService), typeof(PacketCollectionContainer)));
            container = composition.GetExportedValue<IPacketCollectionContainer>();
            service = composition.GetExportedValue<IPacketsFilterService>();
            container.InitializeManaged(new IPacketDescriptor[]
            {
                Packet("1", ApMac, 0xFFFFFFFFFFFF, 6, "Home", IEEE80211FrameType.Beacon, -40, 1),
                Packet("2", ClientMac, ApMac, 6, "Home", IEEE80211FrameType.QosData, -60, 54),
                Packet("3", OtherMac, ApMac, 11, "Cafe", IEEE80211FrameType.Acknowledgement, -75, 24),
                Packet("4", OtherMac, ClientMac, 6, "Cafe", IEEE80211FrameType.ProbeRequest, -80, 6, invalid: true),
            });
        }

        private static CorePacketDescriptor Packet(string vendor, ulong source, ulong destination, uint channel, string ssid,
                                                   IEEE80211FrameType type, int rssi, double dataRate, bool invalid = false)
        {
            return new CorePacketDescriptor
            {
                ItsVendorName = "Vendor" + vendor,
                ItsMacAddressSource = new MacAddress(source),
                ItsMacAddressDestination = new MacAddress(destination),
                ItsMacAddressRadio = new MacAddress(ApMac),
                ItsChannel = channel,
                ItsSsid = ssid,
                ItsFrame80211Type = type,
                ItsRssi = rssi,
                ItsDataRate = dataRate,
                ItsInvalidFlag = invalid
            };
        }

        private string Working()
        {
            service.FilterWorkingPacketCollection().Wait();
            return string.Concat(container.ItsWorkingPacketCollection.Select(packet => packet.ItsVendorName.Substring(6)));
        }

        [Fact]
        public void MacChannelAndSsidFiltersLeaveThePacketsThatPassAllThree()
        {
            Assert.Equal(1u, container.ItsBadPacketCount);
            Assert.Equal("Vendor4", container.ItsMacToVendorDictionary[OtherMac]);

            string mac, channel;
            Assert.True(service.TryAddingMacFilter("00:11:22:33:bb:cc", true, out mac));
            Assert.True(service.TryAddingChannelFilter("6", out channel));
            Assert.True(service.TryAddingSsidVendorFilter("home", true));
            Assert.Equal("00:11:22:33:BB:CC", mac);
            Assert.Equal("6", channel);
            Assert.Equal("2", Working());
        }

        [Fact]
        public void AQueryThatCantBeReadIsRefusedAndKeepsNothing()
        {
            string formatted;
            Assert.False(service.TryAddingMacFilter("00:11:22:33:44", true, out formatted));
            Assert.False(service.TryAddingMacFilter("00:11-22:33:44:55", true, out formatted));
            Assert.False(service.TryAddingChannelFilter("six", out formatted));
            Assert.False(service.TryAddingRssiFilter("strong", true));
            Assert.False(service.TryAddingSsidVendorFilter(" ", true));
            Assert.Equal("1234", Working());
        }

        [Fact]
        public void AdditiveFiltersOfATypeKeepAnyMatchAndSubtractiveOnesDropEveryMatch()
        {
            string formatted;
            Assert.True(service.TryAddingMacFilter("00-11-22-33-bb-cc", true, out formatted));
            Assert.True(service.TryAddingMacFilter("A0B0C0D0E0F0", true, out formatted));
            Assert.Equal("A0:B0:C0:D0:E0:F0", formatted);
            Assert.Equal("234", Working());

            Assert.True(service.TryAddingSsidVendorFilter("cafe", false));
            Assert.True(service.TryAddingSsidVendorFilter("VENDOR2", false));
            Assert.Equal("", Working());

            service.RemoveSsidVendorFilter("vendor2", false);
            Assert.Equal("2", Working());
        }

        [Fact]
        public void RssiAndDataRateKeepAtOrAboveWhenAdditiveAndBelowWhenSubtractive()
        {
            Assert.True(service.TryAddingRssiFilter("-60", true));
            Assert.Equal("12", Working());
            Assert.True(service.TryAddingRssiFilter("-60", false));
            Assert.Equal("34", Working());
            service.RemoveRssiFilter();

            Assert.True(service.TryAddingDataRateFilter("24", false));
            Assert.Equal("14", Working());
            service.RemoveDataRateFilter();
            Assert.Equal("1234", Working());
        }

        [Fact]
        public void RemovingFiltersBringsTheirPacketsBack()
        {
            string formatted;
            service.TryAddingMacFilter("00:11:22:33:44:AA", false, out formatted);
            service.TryAddingChannelFilter("11", out formatted);
            Assert.Equal("", Working());

            service.RemoveMacFilter("00:11:22:33:44:aa", true);
            Assert.Equal("", Working());
            service.RemoveMacFilter("00:11:22:33:44:aa", false);
            Assert.Equal("3", Working());
            service.TryAddingChannelFilter("6", out formatted);
            Assert.Equal("124", Working());
            service.RemoveChannelFilter();
            Assert.Equal("1234", Working());
        }

        [Fact]
        public void TheInvalidPacketFilterDropsInvalidPacketsUntilTheyAreShownAgain()
        {
            Assert.True(service.TryAddingInvalidPacketFilter(false));
            Assert.Equal("123", Working());
            Assert.True(service.TryAddingInvalidPacketFilter(true));
            Assert.Equal("1234", Working());
        }

        [Fact]
        public void SubframeFiltersKeepAPacketThatMatchesAnyOfThem()
        {
            service.AddSubframeFilter(IEEE80211FrameSupertype.Data, "Data");
            Assert.Equal("2", Working());
            service.AddOtherSubframesFilter(IEEE80211FrameType.Beacon);
            service.AddOtherSubframesFilter(IEEE80211FrameType.Acknowledgement);
            Assert.Equal("123", Working());
            service.RemoveSubframeFilters();
            Assert.Equal("1234", Working());
        }
    }
}
