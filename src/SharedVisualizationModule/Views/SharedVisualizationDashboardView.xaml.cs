using System.Windows.Controls;
using RalnoVan.Infrastructure.Events;

namespace SharedVisualizationModule.Views
{
    /// <summary>
    /// Interaction logic for SharedVisualizationDashboardView.xaml
    /// </summary>
    public partial class SharedVisualizationDashboardView : UserControl
    {

    }
}
