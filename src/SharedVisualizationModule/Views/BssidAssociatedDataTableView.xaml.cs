/*
 * Code-behind partial for the BSSID associated data table, exported for MEF. It keeps two
 * DataGridSettingsHandler fields, a search string that starts empty rather than null, and an
 * imported AssociatedDataTableViewModel, the same view model type the client table imports.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;
using RalnoVan.Infrastructure.Windows.Services;
using Infrastructure.Models;
using Infrastructure.Properties;
using SharedVisualizationModule.ViewModels;
using System.Windows;

namespace SharedVisualizationModule.Views
{
    /// <summary>
    /// Interaction logic for BssidAssociatedDataTableView.xaml
    /// </summary>
    [Export]
    public partial class BssidAssociatedDataTableView
    {
        #region Data Members (2)

        private DataGridSettingsHandler _itsDataGridSettingsHandler;
        private DataGridSettingsHandler _itsDataGridSettingsHandler2;
        private string _itsSearchText = string.Empty;

        #endregion Data Members

        #region Properties (1)

        /// <summary>
        /// Gets the view model.
        /// </summary>
        /// <value>The view model.</value>
        [Import]
        private AssociatedDataTableViewModel ViewModelHandle { set; get; }

        #endregion Properties
    }
}
