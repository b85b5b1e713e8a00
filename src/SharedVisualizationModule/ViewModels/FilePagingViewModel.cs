#region Using Directives

using System.ComponentModel.Composition;
using System.Windows.Input;
using Infrastructure.Interfaces;
using RalnoVan.Infrastructure.Events;
using RalnoVan.Infrastructure.ViewModels;

#endregion

namespace SharedVisualizationModule.ViewModels
{
    /// <summary>
    /// This class provides subscription to events related to paged file data, and provides a method to request new paged data.
    /// </summary>
    [Export]
    public class FilePagingViewModel : NotificationObject
    {
        #region Public Properties

        /// <summary>
        /// This is a spare flag denoting if the file still has more data to be displayed after parsing the current data.
        /// </summary>
        public bool ItsHasAnotherPageFlag { get; set; }


        /// <summary>
        /// This is the command handler tied to the "Load Next Page" button.
        /// </summary>
        public ICommand ItsParseNextPageCommand { get; set; }


        #endregion  
      
    }
}
