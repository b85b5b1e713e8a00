using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Data;
using Filters;
using Infrastructure.Constants;
using Infrastructure.Interfaces;
using RalnoVan.Infrastructure.Events;
using PacketModel;
using PacketModel.Constants;
using PacketModel.Utilities;
using System.Windows;
using RalnoVan.WiFi;

namespace PacketsModule.ViewModels
{
    [ValueConversion(typeof(string), typeof(string))]
    public class TooltipFromPacketDescriptorConverter : IValueConverter
    {
        private Dictionary<string, string> m_attributeDescriptions;
    }
}
