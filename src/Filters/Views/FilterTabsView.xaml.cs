using System.Windows.Controls;

namespace Filters.Views
{
    /// <summary>
    /// Interaction logic for FilterTabsView.xaml
    /// </summary>
    public partial class FilterTabsView : UserControl
    {
        /// <summary>
        /// Creates the view and its named elements.
        /// </summary>
        public FilterTabsView()
        {
            InitializeComponent();
        }
    }
}
