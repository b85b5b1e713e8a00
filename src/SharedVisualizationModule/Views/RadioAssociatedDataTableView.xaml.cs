/*
 * Exported code-behind partial for the radio associated data table, holding a
 * DataGridSettingsHandler and a search string that starts empty rather than null.
 */
using System.ComponentModel.Composition;

using RalnoVan.Infrastructure.Windows.Services;
using SharedVisualizationModule.ViewModels;
using Infrastructure.Models;
using System.Windows.Controls;
using System.Windows;

namespace SharedVisualizationModule.Views
{
    /// <summary>
    /// Interaction logic for RadioAssociatedDataTableView.xaml
    /// </summary>
    [Export]
    public partial class RadioAssociatedDataTableView 
    {
        #region Data Members (2)

        private DataGridSettingsHandler _itsDataGridSettingsHandler;
        private string _itsSearchText = string.Empty;

        #endregion Data Members
    }
}
