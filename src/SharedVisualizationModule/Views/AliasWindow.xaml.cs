/*
 * A window with a text box for the new alias and cancel and edit-complete buttons.
 */
using System.Windows;
using System.Windows.Controls;
using RalnoVan.Infrastructure.ViewModels;

namespace SharedVisualizationModule.Views
{
    public partial class AliasWindow : Window
    {
        internal TextBox NewAliasTextBox;
        internal Button CancelButton;
        internal Button EditCompleteButton;
    }
}
