/*
 * A user control, exported through MEF, for the packets table. Its imported
 * PacketDataTableViewModel becomes the DataContext of the named table region.
 * PacketsTableColumnData groups, for one table column, its DataGrid column, its menu item, its
 * header text and whether it shows by default.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using RalnoVan.ReportBuilder.Models;
using System.ComponentModel.Composition;
using PacketsModule.ViewModels;
using Filters;
using PacketModel;
using Infrastructure.Constants;
using PDTViewFontSettings = Infrastructure.Constants.PacketDataTableViewFontSettings;
using System.Windows;
using RalnoVan.UnilyticsLogger.Interfaces;

namespace PacketsModule.Views
{
    [Export]
    public partial class PacketDataTableView : UserControl, IReportControlsHost
    {
        /// <summary>
        /// Creates the view and its named elements.
        /// </summary>
        public PacketDataTableView()
        {
            InitializeComponent();
        }

        private PacketsTableSettingsHandler m_packetsTableSettingsHandler;
        private readonly IUnilyticsLogger m_unilyticsLogger;
        private bool m_ViewIsLoaded;
        private Dictionary<string, PacketsTableColumnData> m_packetsTableColumnData;

        #region MAF Imports, Exports

        /// <summary>
        /// The import arrives after the constructor, so the region it writes to already exists.
        /// </summary>
        [Import]
        private PacketDataTableViewModel ViewModel
        {
            set { PacketsTableReportControlRegion.DataContext = value; }
        }

        #endregion
    }

    /// <summary>
    /// Bundles the parts that belong to one table column, so the column and its menu item can be
    /// kept together.
    /// </summary>
    public class PacketsTableColumnData
    {
        public DataGridColumn ItsColumn { get; set; }
        public MenuItem ItsMenuItem { get; set; }
        public string ItsHeaderString { get; set; }
        public bool ItsDefaultVisibility { get; set; }
    }
}
