/*
 * A user control with fields for itself, the macAddr and vendor text boxes and the nodeName text
 * block.
 */
using System.Windows.Controls;

namespace SharedVisualizationModule.Views
{
    public partial class ClientActiveSelectionView : UserControl
    {
        internal ClientActiveSelectionView userControl;
        internal TextBox macAddr;
        internal TextBox vendor;
        internal TextBlock nodeName;
    }
}
