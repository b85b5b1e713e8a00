/*
 * MEF-exported host view for the filter panels. Its import-only property setters pass each
 * imported view model to the named child view as MEF fills them in.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;
using Filters.ViewModels;

namespace Filters.Views
{
    /// <summary>
    /// Interaction logic for FiltersView.xaml
    /// </summary>
    [Export]
    public partial class FiltersView : UserControl
    {
        /// <summary>
        /// Creates the view and its named elements.
        /// </summary>
        public FiltersView()
        {
            // Must run before the imports arrive, because the setters below reach the named child
            // views that it creates.
            InitializeComponent();
        }

        [Import]
        private PrimaryFiltersViewModel PrimaryFiltersViewModel
        {
            set { filterControlsView.ItsPrimaryFiltersViewModel = value; }
        }

        [Import]
        private SubframeFilterViewModel SubframeFilterViewModel
        {
            set { subframeFilterView.ItsSubframeFilterViewModel = value; }
        }

        [Import]
        private FilterTabsViewModel FilterTabsViewModel
        {
            // The tabs view takes its view model as DataContext rather than through a dedicated
            // property.
            set { filterTabsView.DataContext = value; }
        }
    }
}
