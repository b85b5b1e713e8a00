using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using RalnoVan.Filters.Services;
using RalnoVan.Infrastructure;
using RalnoVan.Infrastructure.Events;
using RalnoVan.Infrastructure.Services;
using RalnoVan.Infrastructure.Windows.Helpers;
using RalnoVan.Infrastructure.Windows.Services;
using RalnoVan.Infrastructure.Windows.Validation.Rules;
using RalnoVan.PacketModel.Models;
using RalnoVan.PacketModel.Packets.Settings;
using RalnoVan.UnilyticsLogger.FactoryMethods;
using RalnoVan.WiFi.Events;
using SharedVisualizationModule.ViewModels;

namespace SharedVisualizationModule.Views
{
    /// <summary>
    /// Interaction logic for SubframeAssociatedDataTableView.xaml
    /// </summary>
    [Export]
    public partial class SubframeAssociatedDataTableView : UserControl
    {
        private DataGridSettingsHandler _dataGridSettingsHandler;
        private string _settingsKey;
        internal DataGrid SubframeDataGrid;
        internal DataGridTextColumn ClientColumn;
        internal DataGridTextColumn ChannelColumn;
        internal DataGridTextColumn SignalColumn;
        internal DataGridTextColumn PacketColumn;
        internal DataGridTextColumn FirstSeenColumn;
    }
}
