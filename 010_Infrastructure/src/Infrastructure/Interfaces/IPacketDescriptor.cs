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
