using System.Windows.Controls;

namespace RalnoVan.Infrastructure.Windows.UI
{
    /// <summary>
    /// A text box that takes the text to search for.
    /// </summary>
    public class SearchTextBox : TextBox
    {
    }
}
