using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Filters.Models;
// ReSharper disable UnusedMember.Local
// ReSharper disable UnusedMember.Global

namespace Filters.Views
{
    /// <summary>
    /// Interaction logic for FilterDropDown.xaml
    /// </summary>
    public partial class FilterDropDown
    {
        /// <summary>
        /// Creates the view and its named elements.
        /// </summary>
        public FilterDropDown()
        {
            // Must run before any named element of the view is used.
            InitializeComponent();
        }

        public static DependencyProperty LabelTextProperty;

        /// <summary>
        /// A plain auto-property: reading or setting it never touches LabelTextProperty.
        /// </summary>
        public string LabelText { get; set; }

    }
}
