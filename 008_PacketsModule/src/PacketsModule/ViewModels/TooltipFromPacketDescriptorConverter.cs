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
    [ValueConversion(typeof(string), typeof(string))]
    public class TooltipFromPacketDescriptorConverter : IValueConverter
    {
        private Dictionary<string, string> m_attributeDescriptions;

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
