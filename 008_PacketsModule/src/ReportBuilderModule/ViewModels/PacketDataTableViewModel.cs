using System;
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Data;
using System.Windows.Threading;
using Filters;
using Infrastructure.Interfaces;
using PacketModel;
using SharedVisualizationModule.ViewModels;

namespace PacketsModule.ViewModels
{
    /// <summary>
    /// Enum with each specific packet path name to be supplied as converter parameter
    /// </summary>
    public enum PacketDescriptorValueEnum
    {
        #region Fields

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
        DataRateColor,
        SubframeTypeColor,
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

        private const string Resource = "../Resources/Images/{0}";
        private readonly int VALUE_PIXEL_EDGE_PADDING;

        #endregion

        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new System.NotImplementedException();
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new System.NotImplementedException();
        }
    }
}
