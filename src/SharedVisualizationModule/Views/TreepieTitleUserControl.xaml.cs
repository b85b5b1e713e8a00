/*
 * Code-behind partial for the treepie title control, registering a Title string dependency
 * property with no metadata, so its default is null and it has no change callback.
 */
using System.Windows;
using System.Windows.Controls;

using Infrastructure.Models;
using SharedVisualizationModule.ViewModels;

namespace SharedVisualizationModule.Views
{
    public partial class TreepieTitleUserControl
    {
        #region Data Members (1)

        public static DependencyProperty TitleProperty = DependencyProperty.Register("Title",typeof(string),typeof(TreepieTitleUserControl));

        #endregion Data Members

        #region Properties (1)
        public string Title 
        {
            get;
            set;
        }

        #endregion Properties
    }
}
