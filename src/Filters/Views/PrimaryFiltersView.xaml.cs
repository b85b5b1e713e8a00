using System.Windows.Controls;
using Filters.ViewModels;

namespace Filters.Views
{
    /// <summary>
    /// Interaction logic for PrimaryFiltersView.xaml
    /// </summary>
    public partial class PrimaryFiltersView : UserControl
    {
        /// <summary>
        /// Sets the view model of the primary filters, which the view shows as its DataContext.
        /// </summary>
        internal PrimaryFiltersViewModel ItsPrimaryFiltersViewModel
        {
            set { DataContext = value; }
        }
    }
}
