/*
 * A user control, exported through MEF, that hosts a tree-pie report region. Its imported
 * TreepieViewModel becomes the DataContext of the named region, not of the whole control. It gives
 * "Packets" as its report name.
 */
using RalnoVan.Infrastructure.Interfaces;
using RalnoVan.ReportBuilder.Models;
using SharedVisualizationModule.ViewModels;
using SharedVisualizationModule.Views;
using System.ComponentModel.Composition;
using System.Windows.Controls;

namespace PacketsModule.Views
{
    [Export]
    public partial class MiniTreepieView : UserControl, IReportControlsHost, IReportDelegate
    {
        /// <summary>
        /// Creates the view and its named elements.
        /// </summary>
        public MiniTreepieView()
        {
            InitializeComponent();
        }

        private bool m_isViewLoaded;

        #region MAF Imports, Exports

        /// <summary>
        /// MEF sets this import after the constructor has run, so the region created by
        /// InitializeComponent already exists.
        /// </summary>
        [Import]
        private TreepieViewModel ViewModel
        {
            set { miniTreepieReportControlRegion.DataContext = value; }
        }

        #endregion

        #region IReportDelegate & IReportControlsHost interface implementations/BR STUFF
        public string ItsReportName
        {
            get
            {
                return "Packets";
            }
        }
        
        #endregion
    }
}
