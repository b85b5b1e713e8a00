using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using SharedVisualizationModule.ViewModels;
using Filters.Models;
using Infrastructure.Models;

namespace SharedVisualizationModule.Views
{
    /// <summary>
    /// Interaction logic for BreadcrumbUserControl.xaml
    /// </summary>
    [Export(typeof(IHeaderTabElement))]
    public partial class BreadcrumbUserControl : IHeaderTabElement
    {
        #region Fields (1)

        /// <summary>
        /// Opaque to this control: whoever owns the tab decides what the tag holds and reads it
        /// back through ItsTag.
        /// </summary>
        private object _itsTag;

        #endregion Fields

        #region Properties (2)

        /// <summary>
        /// Gets or sets the tag associated with this tab.
        /// </summary>
        /// <value>The tag.</value>
        public object ItsTag { get { return _itsTag; } set { _itsTag = value; } }

        /// <summary>
        /// Gets the view model.
        /// </summary>
        /// <value>The view model.</value>
        [Import]
        private EventSubscribingViewModel ViewModelHandle { set; get; }

        #endregion Properties
    }
}
