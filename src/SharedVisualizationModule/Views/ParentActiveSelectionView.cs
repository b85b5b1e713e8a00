/*
 * Parent view for the active-selection display, exported for MEF and acting as an
 * IReportControlsHost. It registers TreeViewItem dependency properties for the BSSID, client,
 * BSSID-group, subframe and root nodes. It holds one child selection view for each kind, and the
 * subframe slot reuses the ClientActiveSelectionView type. A container name and a visibility flag
 * sit beside them, and the ParentActiveSelectionViewModel is injected after construction.
 */
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;

using SharedVisualizationModule.Views;
using SharedVisualizationModule.ViewModels;
using RalnoVan.ReportBuilder.Models;

namespace SharedVisualizationModule.Views
{
    /// <summary>
    /// Interaction logic for ParentActiveSelectionView.xaml
    /// </summary>
    [Export]
    public partial class ParentActiveSelectionView : IReportControlsHost
    {
        #region Data Members (15)

        /// <summary>
        /// Registered under the name "ItsBssidNode", not the field name, and anything that finds
        /// the property by name must use that string. Each node property defaults to null.
        /// </summary>
        public static readonly DependencyProperty BssidNodeProperty = DependencyProperty.Register(
            "ItsBssidNode", 
            typeof (TreeViewItem), 
            typeof (ParentActiveSelectionView),
            new UIPropertyMetadata(null));

        public static readonly DependencyProperty ClientNodeProperty = DependencyProperty.Register(
            "ItsClientNode", 
            typeof (TreeViewItem), typeof (ParentActiveSelectionView), new UIPropertyMetadata(null));

        public static readonly DependencyProperty BssidGroupNodeProperty = DependencyProperty.Register(
            "ItsBssidGroupNode", 
            typeof (TreeViewItem), 
            typeof (ParentActiveSelectionView), 
            new UIPropertyMetadata(null));

        public static readonly DependencyProperty SubframeNodeProperty = DependencyProperty.Register(
            "ItsSubframeNode", 
            typeof (TreeViewItem), 
            typeof (ParentActiveSelectionView), 
            new UIPropertyMetadata(null));

        public static readonly DependencyProperty RootNodeProperty = DependencyProperty.Register(
            "ItsRootNode",
            typeof(TreeViewItem),
            typeof(ParentActiveSelectionView),
            new UIPropertyMetadata(null));

        /// <summary>
        /// These fields are readonly, so the child views can only be assigned in an initializer or
        /// a constructor; the radio view field is the only one left writable.
        /// </summary>
        private readonly BssidActiveSelectionView ItsBssidActiveSelectionView;

        private readonly ClientActiveSelectionView ItsClientActiveSelectionView;

        private readonly EssidActiveSelectionView ItsEssidActiveSelectionView;

        private readonly ClientActiveSelectionView ItsSubframeActiveSelectionView;

        private readonly RootActiveSelectionView ItsRootActiveSelectionView;

        private RadioActiveSelectionView ItsRadioActiveSelectionView;

        /// <summary>
        /// Default text shown until a container name is assigned. The property setter only stores
        /// the value and raises no change notice.
        /// </summary>
        private string _itsContainerName = "Cannot find active selection";

        #endregion Data Members

        #region Properties (3)
        /// <summary>
        /// Gets or sets the name of the its container.
        /// </summary>
        /// <value>The name of the its container.</value>
        public string ItsContainerName
        {
            get { return _itsContainerName; }
            set { _itsContainerName = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [its container visiblity flag].
        /// </summary>
        /// <value><c>true</c> if [its container visiblity flag]; otherwise, <c>false</c>.</value>
        public bool ItsContainerVisiblityFlag
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the view model.
        /// </summary>
        /// <value>The view model.</value>
        [Import]
        private ParentActiveSelectionViewModel ViewModelHandle { get; set; }

        #endregion Properties
    }
}
