/*
 * A user control with fields for itself and the NodeName text block.
 */
using System.Windows.Controls;

namespace SharedVisualizationModule.Views
{
    public partial class EssidActiveSelectionView : UserControl
    {
        internal EssidActiveSelectionView userControl;
        internal TextBlock NodeName;
    }
}
