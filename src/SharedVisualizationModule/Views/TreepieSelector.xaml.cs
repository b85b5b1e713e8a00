using System.Windows.Controls;

namespace SharedVisualizationModule.Views
{
    /// <summary>
    /// Interaction logic for TreepieSelector.xaml
    /// </summary>
    public partial class TreepieSelector : UserControl
    {
    }
}
