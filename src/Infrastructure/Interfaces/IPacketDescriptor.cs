using System;
using Infrastructure.Services;
using RalnoVan.WiFi.Interfaces;

namespace Infrastructure.Interfaces
{
    /// <summary>
    /// Describes one captured packet.
    /// </summary>
    public interface IPacketDescriptor
    {
        /// <summary>The time that the packet took on the air, in microseconds.</summary>
        double ItsAirTime { get; }

        /// <summary>The name of the vendor of the BSSID.</summary>
        string ItsBssidVendorName { get; }

        /// <summary>The name of the vendor of the client.</summary>
        string ItsClientVendorName { get; }

        /// <summary>The duration field of the 802.11 header, in microseconds.</summary>
        ushort ItsDuration { get; }

        /// <summary>The flags of the 802.11 frame control field.</summary>
        byte ItsFlags { get; }

        /// <summary>The receiver address.</summary>
        IMacAddress ItsMacAddressReceiver { get; }

        /// <summary>The transmitter address.</summary>
        IMacAddress ItsMacAddressTransmitter { get; }

        /// <summary>The length of the packet, in bytes.</summary>
        uint ItsPacketLength { get; }

        /// <summary>The friendly name of the receiver.</summary>
        string ItsReceiverFriendlyName { get; }

        /// <summary>The number of the packet in its capture.</summary>
        uint ItsRowNumber { get; }

        /// <summary>The time since the packet before it.</summary>
        TimeSpan ItsTimeDelta { get; }

        /// <summary>The friendly name of the transmitter.</summary>
        string ItsTransmitterFriendlyName { get; }

        /// <summary>The channel that the packet was captured on.</summary>
        uint ItsChannel { get; }

        /// <summary>The data rate of the packet, in Mbps.</summary>
        double ItsDataRate { get; }

        /// <summary>The 802.11 type and subtype of the packet.</summary>
        IEEE80211FrameType ItsFrame80211Type { get; }

        /// <summary>Whether the packet is flagged invalid (a bad frame check sequence).</summary>
        bool ItsInvalidFlag { get; }

        /// <summary>The destination address.</summary>
        IMacAddress ItsMacAddressDestination { get; }

        /// <summary>The radio address: the BSSID of the access point.</summary>
        IMacAddress ItsMacAddressRadio { get; }

        /// <summary>The source address.</summary>
        IMacAddress ItsMacAddressSource { get; }

        /// <summary>The signal strength, in dBm.</summary>
        int ItsRssi { get; }

        /// <summary>The SSID of the network.</summary>
        string ItsSsid { get; }

        /// <summary>The time the packet was captured.</summary>
        DateTime ItsTimeStamp { get; }

        /// <summary>The name of the vendor of the source address.</summary>
        string ItsVendorName { get; }
    }
}
