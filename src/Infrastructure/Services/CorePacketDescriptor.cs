using System;
using Infrastructure.Interfaces;
using RalnoVan.WiFi.Interfaces;

namespace Infrastructure.Services
{
    /// <summary>
    /// The fields of one captured packet, as the parser reads them.
    /// </summary>
    public class CorePacketDescriptor : IPacketDescriptor
    {
        /// <summary>The time that the packet took on the air, in microseconds.</summary>
        public double ItsAirTime { get; set; }

        /// <summary>The name of the vendor of the BSSID.</summary>
        public string ItsBssidVendorName { get; set; }

        /// <summary>The name of the vendor of the client.</summary>
        public string ItsClientVendorName { get; set; }

        /// <summary>The duration field of the 802.11 header, in microseconds.</summary>
        public ushort ItsDuration { get; set; }

        /// <summary>The flags of the 802.11 frame control field.</summary>
        public byte ItsFlags { get; set; }

        /// <summary>The receiver address.</summary>
        public IMacAddress ItsMacAddressReceiver { get; set; }

        /// <summary>The transmitter address.</summary>
        public IMacAddress ItsMacAddressTransmitter { get; set; }

        /// <summary>The length of the packet, in bytes.</summary>
        public uint ItsPacketLength { get; set; }

        /// <summary>The friendly name of the receiver.</summary>
        public string ItsReceiverFriendlyName { get; set; }

        /// <summary>The number of the packet in its capture.</summary>
        public uint ItsRowNumber { get; set; }

        /// <summary>The time since the packet before it.</summary>
        public TimeSpan ItsTimeDelta { get; set; }

        /// <summary>The friendly name of the transmitter.</summary>
        public string ItsTransmitterFriendlyName { get; set; }

        /// <summary>The channel that the packet was captured on.</summary>
        public uint ItsChannel { get; set; }

        /// <summary>The data rate of the packet, in Mbps.</summary>
        public double ItsDataRate { get; set; }

        /// <summary>The 802.11 type of the packet: the upper bits of its type and subtype.</summary>
        public IEEE80211FrameSupertype ItsFrame80211Supertype => (IEEE80211FrameSupertype)((int)ItsFrame80211Type >> 4);

        /// <summary>The 802.11 type and subtype of the packet.</summary>
        public IEEE80211FrameType ItsFrame80211Type { get; set; }

        /// <summary>Whether the packet is flagged invalid (a bad frame check sequence).</summary>
        public bool ItsInvalidFlag { get; set; }

        /// <summary>The destination address.</summary>
        public IMacAddress ItsMacAddressDestination { get; set; }

        /// <summary>The radio address: the BSSID of the access point.</summary>
        public IMacAddress ItsMacAddressRadio { get; set; }

        /// <summary>The source address.</summary>
        public IMacAddress ItsMacAddressSource { get; set; }

        /// <summary>The signal strength, in dBm.</summary>
        public int ItsRssi { get; set; }

        /// <summary>The SSID of the network.</summary>
        public string ItsSsid { get; set; }

        /// <summary>The time the packet was captured.</summary>
        public DateTime ItsTimeStamp { get; set; }

        /// <summary>The name of the vendor of the source address.</summary>
        public string ItsVendorName { get; set; }
    }
}
