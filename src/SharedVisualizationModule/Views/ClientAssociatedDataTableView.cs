/*
 * Exported code-behind partial for the client associated data table: one DataGridSettingsHandler,
 * a search string that starts empty rather than null, and an imported
 * AssociatedDataTableViewModel.
 */
using System.ComponentModel.Composition;
using RalnoVan.Infrastructure.Windows.Services;
using SharedVisualizationModule.ViewModels;

namespace SharedVisualizationModule.Views
{
    [Export]
    public partial class ClientAssociatedDataTableView
    {
        #region Data Members (2)

        private DataGridSettingsHandler _itsDataGridSettingsHandler;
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
