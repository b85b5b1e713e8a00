using System.Collections.Generic;
using System.Windows.Controls;
using RalnoVan.ReportBuilder.Models;
using System.ComponentModel.Composition;
using PacketsModule.ViewModels;
using Filters;
using PacketModel;
using Infrastructure.Constants;
using PDTViewFontSettings = Infrastructure.Constants.PacketDataTableViewFontSettings;
using PacketModel.Constants;
using System.Windows;
using RalnoVan.UnilyticsLogger.Interfaces;
using Infrastructure.Constants.Unilytics;

namespace PacketsModule.Views
{
    [Export]
    public partial class PacketDataTableView : UserControl, IReportControlsHost
    {
        private PacketsTableSettingsHandler m_packetsTableSettingsHandler;
        private readonly IUnilyticsLogger m_unilyticsLogger;
        private bool m_ViewIsLoaded;
        private Dictionary<string, PacketsTableColumnData> m_packetsTableColumnData;

        #region MAF Imports, Exports

        [Import]
        private PacketDataTableViewModel ViewModel
        {
            set { PacketsTableReportControlRegion.DataContext = value; }
        }

        #endregion
    }

    public class PacketsTableColumnData
    {
        public DataGridColumn ItsColumn { get; set; }
        public MenuItem ItsMenuItem { get; set; }
        public string ItsHeaderString { get; set; }
        public bool ItsDefaultVisibility { get; set; }
    }
}
