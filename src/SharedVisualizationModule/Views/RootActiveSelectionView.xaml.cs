/*
 * A user control with one field, userControl, typed as this view.
 */
using System.Windows.Controls;

namespace SharedVisualizationModule.Views
{
    public partial class RootActiveSelectionView : UserControl
    {
        internal RootActiveSelectionView userControl;
    }
}
