using System.Windows.Controls;
using Filters.ViewModels;

namespace Filters.Views
{
    /// <summary>
    /// Interaction logic for SubframeFilterView.xaml
    /// </summary>
    public partial class SubframeFilterView : UserControl
    {
        /// <summary>
        /// Creates the view and its named elements.
        /// </summary>
        public SubframeFilterView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the view model of the subframe filters, which the view shows as its DataContext.
        /// </summary>
        internal SubframeFilterViewModel ItsSubframeFilterViewModel
        {
            set { DataContext = value; }
        }
    }
}
