using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using Filters.Interfaces;
using Filters.Models;
using Filters.Services;
using Filters.ViewModels;
using Infrastructure.Interfaces;
using Infrastructure.Services;
using PacketModel;
using PacketModel.Interfaces;
using Xunit;

namespace RalnoVan.Tests.Filters
{
    public class WiresharkFiltersBuilderTests
    {
        private readonly CompositionContainer composition = new CompositionContainer(new TypeCatalog(
            typeof(WiresharkFiltersBuilder), typeof(PrimaryFiltersViewModel), typeof(SubframeFilterViewModel), typeof(PacketCollectionContainer)));

        private IWiresharkFiltersBuilder Builder => composition.GetExportedValue<IWiresharkFiltersBuilder>();

        private PrimaryFiltersViewModel Primary => composition.GetExportedValue<PrimaryFiltersViewModel>();

        // The channel drop-down (FilterDropDownViewModel) holds an IInputElement, a PresentationCore type that
        // doesn't load under Mono: the channels' part of the filter is followed through the code, not run here.
        [Fact]
        public void ThePrimaryFilterSelectsTheMacAndLeavesOutTheSsid()
        {
            Primary.ItsMacAddressList = new List<string> { "00:11:22:33:44:AA", "00:11:22:33:44:BB" };
            Primary.ItsMacFilterElement = new FilterElement { ItsInclusiveFilterFlag = true };
            Primary.ItsSsidOrVendorList = new List<string> { "Home" };
            Primary.ItsSsidOrVendorFilterElement = new FilterElement { ItsInclusiveFilterFlag = false };

            Assert.Equal("(wlan.addr == 00:11:22:33:44:AA || wlan.addr == 00:11:22:33:44:BB) && " +
                         "!(wlan.ssid == \"Home\" || wlan.sa_resolved contains \"Home\")", Builder.BuildPrimaryFilter());
        }

        [Fact]
        public void NoSettingsGiveNoPrimaryFilterAndThresholdsCompareAtOrAbove()
        {
            Assert.Equal(string.Empty, Builder.BuildPrimaryFilter());

            Primary.ItsRssiFilterElement = new FilterElement { ItsQueryString = "-60", ItsInclusiveFilterFlag = true };
            Primary.ItsDataRateFilterElement = new FilterElement { ItsQueryString = "24", ItsInclusiveFilterFlag = false };
            Assert.Equal("(wlan_radio.signal_dbm >= -60) && !(wlan_radio.data_rate >= 24)", Builder.BuildPrimaryFilter());
        }

        [Fact]
        public void TheTimeFilterSpansTheWorkingPacketsInSecondsSinceTheEpoch()
        {
            Assert.Equal(string.Empty, Builder.BuildTimeFilter());
            composition.GetExportedValue<IPacketCollectionContainer>().InitializeManaged(new IPacketDescriptor[]
            {
                new CorePacketDescriptor { ItsTimeStamp = new DateTime(1970, 1, 1, 0, 0, 10, 500) },
                new CorePacketDescriptor { ItsTimeStamp = new DateTime(1970, 1, 1, 0, 1, 0) }
            });
            Assert.Equal("frame.time_epoch >= 10.5 && frame.time_epoch <= 60", Builder.BuildTimeFilter());
        }

        [Fact]
        public void TheInvalidFilterLeavesOutBadFramesUntilInvalidPacketsAreShown()
        {
            Assert.Equal("!(wlan.fcs.status == 0)", Builder.BuildInvalidFilter());
            Primary.ItsShowInvalidPacketsFlag = true;
            Assert.Equal(string.Empty, Builder.BuildInvalidFilter());
        }
    }
}
