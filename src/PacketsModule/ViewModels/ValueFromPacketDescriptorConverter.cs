/*
 * Lets a WPF binding read any one display column from an IPacketDescriptor, with the column chosen
 * by the binding's converter parameter. The parameter can be an enum value or its name as a
 * string. Most columns pass a packet property through unchanged. A few derive a value first: the
 * client address and direction come from comparing MAC addresses with the BSSID, and the colors
 * become brushes built from the data rate or the frame supertype. Conversion runs one way only.
 */
using System;
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Threading;
using Filters;
using Infrastructure.Interfaces;
using Infrastructure.Services;
using PacketModel;
using RalnoVan.WiFi.Interfaces;
using SharedVisualizationModule.ViewModels;

namespace PacketsModule.ViewModels
{
    /// <summary>
    /// Enum with each specific packet path name to be supplied as converter parameter
    /// </summary>
    public enum PacketDescriptorValueEnum
    {
        #region Fields

        /// <summary>
        /// Later members number up from 0 in declaration order, so reordering them changes the
        /// integer each name stands for.
        /// </summary>
        RowNumber = 0,
        TimeDelta,
        TimeStamp,
        AirTime,
        Ssid,
        Client,
        Bssid,
        ReceiverAddress,
        ReceiverFriendlyName,
        TransmitterAddress,
        TransmitterFriendlyName,
        SourceAddress,
        DestinationAddress,
        Rssi,
        Flags,
        SubframeType,
        DataRate,
        Channel,
        PacketLength,
        BssidVendor,
        ClientVendor,
        /// <summary>
        /// These two members return Brush objects, not the raw packet values.
        /// </summary>
        DataRateColor,
        SubframeTypeColor,
        /// <summary>
        /// Returns one of the strings "From AP", "To AP" or "Other", not an address.
        /// </summary>
        PacketDirection,
        Duration,
        FrameType
        #endregion
    }



    /// <summary>
    /// Converts a packet's property value into the proper type.
    /// </summary>
    [ValueConversion(typeof(IPacketDescriptor), typeof(float))]
    public class ValueFromPacketDescriptorConverter : IValueConverter
    {
        #region Fields

        /// <summary>
        /// A format pattern for a path under Resources/Images, with the file name going into {0}.
        /// </summary>
        private const string Resource = "../Resources/Images/{0}";
        private readonly int VALUE_PIXEL_EDGE_PADDING;

        #endregion

        /// <summary>
        /// The data rate, in Mbps, from which a packet's data rate color is full green.
        /// </summary>
        private const double FULL_COLOR_DATA_RATE = 600;

        #region IValueConverter

        /// <summary>
        /// The value of the packet column that the parameter (a <see cref="PacketDescriptorValueEnum"/> or its name) names.
        /// </summary>
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A value that is not an IPacketDescriptor becomes null here, and a null result leaves
            // the bound cell empty.
            IPacketDescriptor packet = value as IPacketDescriptor;
            if (packet == null || parameter == null)
            {
                return null;
            }
            // A string parameter must match a member name exactly, since this Enum.Parse overload
            // is case-sensitive and throws ArgumentException on an unknown name.
            PacketDescriptorValueEnum column = parameter is PacketDescriptorValueEnum
                ? (PacketDescriptorValueEnum)parameter
                : (PacketDescriptorValueEnum)Enum.Parse(typeof(PacketDescriptorValueEnum), parameter.ToString());
            // A packet counts as sent by the AP when its source address equals its BSSID address.
            bool fromBssid = SameAddress(packet.ItsMacAddressSource, packet.ItsMacAddressRadio);
            // Shifting right by 4 keeps only the high bits of the frame type. For example, a value
            // of 0x28 gives 2, and that number is cast to the supertype.
            IEEE80211FrameSupertype supertype = (IEEE80211FrameSupertype)((int)packet.ItsFrame80211Type >> 4);
            switch (column)
            {
                case PacketDescriptorValueEnum.RowNumber: return packet.ItsRowNumber;
                case PacketDescriptorValueEnum.TimeDelta: return packet.ItsTimeDelta;
                case PacketDescriptorValueEnum.TimeStamp: return packet.ItsTimeStamp;
                case PacketDescriptorValueEnum.AirTime: return packet.ItsAirTime;
                case PacketDescriptorValueEnum.Ssid: return packet.ItsSsid;
                // For a packet from the AP the client is the destination; in every other case it
                // is the source.
                case PacketDescriptorValueEnum.Client: return fromBssid ? packet.ItsMacAddressDestination : packet.ItsMacAddressSource;
                case PacketDescriptorValueEnum.Bssid: return packet.ItsMacAddressRadio;
                case PacketDescriptorValueEnum.ReceiverAddress: return packet.ItsMacAddressReceiver;
                case PacketDescriptorValueEnum.ReceiverFriendlyName: return packet.ItsReceiverFriendlyName;
                case PacketDescriptorValueEnum.TransmitterAddress: return packet.ItsMacAddressTransmitter;
                case PacketDescriptorValueEnum.TransmitterFriendlyName: return packet.ItsTransmitterFriendlyName;
                case PacketDescriptorValueEnum.SourceAddress: return packet.ItsMacAddressSource;
                case PacketDescriptorValueEnum.DestinationAddress: return packet.ItsMacAddressDestination;
                case PacketDescriptorValueEnum.Rssi: return packet.ItsRssi;
                case PacketDescriptorValueEnum.Flags: return packet.ItsFlags;
                case PacketDescriptorValueEnum.SubframeType: return packet.ItsFrame80211Type;
                case PacketDescriptorValueEnum.DataRate: return packet.ItsDataRate;
                case PacketDescriptorValueEnum.Channel: return packet.ItsChannel;
                case PacketDescriptorValueEnum.PacketLength: return packet.ItsPacketLength;
                case PacketDescriptorValueEnum.BssidVendor: return packet.ItsBssidVendorName;
                case PacketDescriptorValueEnum.ClientVendor: return packet.ItsClientVendorName;
                case PacketDescriptorValueEnum.DataRateColor: return DataRateBrush(packet.ItsDataRate);
                case PacketDescriptorValueEnum.SubframeTypeColor: return SupertypeBrush(supertype);
                case PacketDescriptorValueEnum.PacketDirection:
                    // The checks run in order, so when the source and the destination both equal
                    // the BSSID, the result is "From AP". Null addresses never match, so they
                    // yield "Other".
                    return fromBssid ? "From AP" : SameAddress(packet.ItsMacAddressDestination, packet.ItsMacAddressRadio) ? "To AP" : "Other";
                case PacketDescriptorValueEnum.Duration: return packet.ItsDuration;
                case PacketDescriptorValueEnum.FrameType: return supertype;
                // Reached only for an integer cast to the enum that names no member.
                default: return null;
            }
        }

        /// <summary>
        /// Not supported: a packet's values are shown, not edited.
        /// </summary>
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion

        /// <summary>
        /// Addresses are compared by their numeric value, not by reference. A null on either side
        /// returns false, so two null addresses are not treated as equal.
        /// </summary>
        private static bool SameAddress(IMacAddress first, IMacAddress second)
        {
            return first != null && second != null && first.ToUlongValue() == second.ToUlongValue();
        }

        /// <summary>
        /// From red at 0 Mbps to green at FULL_COLOR_DATA_RATE and above.
        /// </summary>
        private static Brush DataRateBrush(double dataRate)
        {
            // The ratio is clamped to the range 0 to 1. For example, 300 Mbps gives 0.5 and the
            // color (127,127,0), since the byte cast truncates 127.5. Rates of 600 or more give
            // pure green, and negative rates give pure red.
            double share = Math.Max(0, Math.Min(1, dataRate / FULL_COLOR_DATA_RATE));
            return new SolidColorBrush(Color.FromRgb((byte)(255 * (1 - share)), (byte)(255 * share), 0));
        }

        private static Brush SupertypeBrush(IEEE80211FrameSupertype supertype)
        {
            switch (supertype)
            {
                case IEEE80211FrameSupertype.Management: return Brushes.SteelBlue;
                case IEEE80211FrameSupertype.Control: return Brushes.DarkOrange;
                case IEEE80211FrameSupertype.Data: return Brushes.SeaGreen;
                // Any supertype value other than the three named ones is shown in gray.
                default: return Brushes.Gray;
            }
        }
    }
}
