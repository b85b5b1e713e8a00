/*
 * Turns a table column's header into the tooltip text that describes that column, for one-way WPF
 * bindings. The constructor fills a case-insensitive dictionary keyed by column names written
 * without spaces. Convert strips the spaces from the header and looks it up, giving null for an
 * unknown header. ConvertBack always throws.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Data;
using Filters;
using Infrastructure.Constants;
using Infrastructure.Interfaces;
using RalnoVan.Infrastructure.Events;
using PacketModel;
using System.Windows;
using RalnoVan.WiFi;

namespace PacketsModule.ViewModels
{
    /// <summary>
    /// Declares the conversion as header text in, description text out.
    /// </summary>
    [ValueConversion(typeof(string), typeof(string))]
    public class TooltipFromPacketDescriptorConverter : IValueConverter
    {
        /// <summary>
        /// Built once in the constructor and only read afterwards; keys ignore case.
        /// </summary>
        private Dictionary<string, string> m_attributeDescriptions;

        /// <summary>
        /// Fills the description of each packet column, by the column's name.
        /// </summary>
        public TooltipFromPacketDescriptorConverter()
        {
            // Because keys ignore case, "rssi" and "RSSI" both find the Rssi entry. A new key that
            // matches an existing one, even in case alone, makes the initializer throw when the
            // converter is created.
            m_attributeDescriptions = new Dictionary<string, string>(System.StringComparer.OrdinalIgnoreCase)
            {
                { "RowNumber", "The number of the packet in the capture." },
                { "TimeDelta", "The time since the packet before this one." },
                { "TimeStamp", "The time the packet was captured." },
                { "AirTime", "The time the packet took on the air, in microseconds." },
                { "Ssid", "The name of the network the packet belongs to." },
                { "Client", "The address of the client station that sent or received the packet." },
                { "Bssid", "The address of the access point radio the packet belongs to." },
                { "ReceiverAddress", "The address of the station that received the packet over the air." },
                { "ReceiverFriendlyName", "The friendly name of the station that received the packet." },
                { "TransmitterAddress", "The address of the station that sent the packet over the air." },
                { "TransmitterFriendlyName", "The friendly name of the station that sent the packet." },
                { "SourceAddress", "The address the packet came from." },
                { "DestinationAddress", "The address the packet is going to." },
                { "Rssi", "The signal strength of the packet, in dBm." },
                { "Flags", "The flags of the packet's frame control field." },
                { "SubframeType", "The 802.11 subtype of the packet." },
                { "DataRate", "The data rate the packet was sent at, in Mbps." },
                { "Channel", "The channel the packet was captured on." },
                { "PacketLength", "The length of the packet, in bytes." },
                { "BssidVendor", "The vendor of the access point radio." },
                { "ClientVendor", "The vendor of the client station." },
                { "DataRateColor", "The data rate of the packet as a color, from red for slow to green for fast." },
                { "SubframeTypeColor", "The 802.11 type of the packet as a color." },
                { "PacketDirection", "Whether the packet went from the access point, to it, or elsewhere." },
                { "Duration", "The duration field of the packet, in microseconds." },
                { "FrameType", "The 802.11 type of the packet: management, control or data." }
            };
        }

        /// <summary>
        /// The description of the column header it is given (the column's name; spaces don't count), or null.
        /// </summary>
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string description;
            // Only plain spaces are removed: "Time Stamp" becomes "TimeStamp" and is found, but
            // other whitespace or extra text such as units stays and misses. A null header becomes
            // an empty string, which is no key.
            string header = value == null ? string.Empty : value.ToString().Replace(" ", string.Empty);
            // A header that isn't found gives null, so the binding gets no tooltip text.
            return m_attributeDescriptions.TryGetValue(header, out description) ? description : null;
        }

        /// <summary>
        /// Not supported: a description can't give its header back.
        /// </summary>
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Bindings must be one-way; a two-way binding that writes back would hit this
            // exception.
            throw new System.NotSupportedException();
        }
    }
}
