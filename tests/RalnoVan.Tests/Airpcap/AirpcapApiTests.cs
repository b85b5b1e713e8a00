using System.Runtime.InteropServices;
using RalnoVan.Airpcap;
using Xunit;

namespace RalnoVan.Tests.Airpcap
{
    public class AirpcapApiTests
    {
        [Fact]
        public void TheChannelInfoIsPassedAsTheLibrarysEightByteStructure()
        {
            Assert.Equal(8, Marshal.SizeOf(typeof(AirpcapApi.ChannelInfo)));
        }
    }
}
