/*
 * An exported user control whose data grid has name, channel, signal, packet, vendor and last-seen
 * columns. It also holds a DataGridSettingsHandler field and a settings key string.
 */
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using RalnoVan.Infrastructure.Events;
using RalnoVan.Infrastructure.Windows.Services;
using SharedVisualizationModule.ViewModels;

namespace SharedVisualizationModule.Views
{
    /// <summary>
    /// Interaction logic for EssidAssociatedDataTableView.xaml
    /// </summary>
    [Export]
    public partial class EssidAssociatedDataTableView : UserControl
    {
        private DataGridSettingsHandler _dataGridSettingsHandler;
        private string _settingsKey;
        internal DataGrid EssidDataGrid;
        internal DataGridTextColumn NameColumn;
        internal DataGridTextColumn ChannelColumn;
        internal DataGridTextColumn SignalColumn;
        internal DataGridTextColumn PacketColumn;
        internal DataGridTextColumn VendorColumn;
        internal DataGridTextColumn LastSeenColumn;
    }
}
