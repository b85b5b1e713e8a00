using System.Windows.Controls;

namespace Filters.Views
{
    /// <summary>
    /// Interaction logic for PrimaryFiltersView.xaml
    /// </summary>
    public partial class PrimaryFiltersView : UserControl
    {
    }
}
