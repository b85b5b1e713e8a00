/*
 * Parent data-table view, exported for MEF and acting as an IReportControlsHost. It imports one
 * table view each for BSSID, client, ESSID, radio and subframe rows, plus the
 * AssociatedDataTableViewModel. It also declares list dependency property fields for the BSSID,
 * client, BSSID-group and subframe lists.
 */
using System.ComponentModel.Composition;
using System.Windows;

using SharedVisualizationModule.ViewModels;
using RalnoVan.ReportBuilder.Models;

namespace SharedVisualizationModule.Views
{
    /// <summary>
    /// Interaction logic for ParentAssociatedDataTableView.xaml
    /// </summary>
    [Export]
    public partial class ParentAssociatedDataTableView : IReportControlsHost
    {
        #region Data Members (9)

        public static readonly DependencyProperty BssidListProperty;

        public static readonly DependencyProperty ClientListProperty;

        public static readonly DependencyProperty BssidGroupListProperty;

        public static readonly DependencyProperty SubframeListProperty;

        /// <summary>
        /// MEF assigns these private fields during composition, so they are null until then and
        /// cannot be used from the constructor.
        /// </summary>
        [Import]
        private BssidAssociatedDataTableView ItsBssidView;

        [Import]
        private ClientAssociatedDataTableView ItsClientView;

        [Import]
        private EssidAssociatedDataTableView ItsEssidView;

        [Import]
        private RadioAssociatedDataTableView ItsRadioView;

        
        [Import]
        private SubframeAssociatedDataTableView ItsSubframeView;

        #endregion Data Members

        #region Properties (1)

        [Import]
        private AssociatedDataTableViewModel ViewModelHandle { set; get; }

        #endregion Properties
    }
}
