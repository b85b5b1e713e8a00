#region Using Directives

using System;
using System.ComponentModel.Composition;
using System.Windows.Input;
using Infrastructure.Enums;
using RalnoVan.Infrastructure.Events;
using RalnoVan.Infrastructure.ViewModels;

#endregion

namespace SharedVisualizationModule.ViewModels
{
    /// <summary>
    /// A model to help the selector options display.
    /// </summary>
    [Export]
    public class TreepieSelectorViewModel : NotificationObject, IDisposable
    {
        #region Public Commands

        /// <summary>
        /// Event handler for when the user (de)selects data to display in the treepie.
        /// </summary>
        public ICommand ItsBytesCheckedHandler { get; set; }

        /// <summary>
        /// Event handler for when the user (de)selects data to display in the treepie.
        /// </summary>
        public ICommand ItsPacketsCheckedHandler { get; set; }
        
        /// <summary>
        /// Event handler for when the user (de)selects data to display in the treepie.
        /// </summary>
        public ICommand ItsTimeCheckedHandler { get; set; }

        #endregion Public Commands

        #region Public Properties

        /// <summary>
        /// Bool model to determine if the user selected to view bytes in the treepie.
        /// </summary>
        public bool? ItsBytesCheckedFlag { get; set; }

        /// <summary>
        /// Bool model to determine if the user selected to view packets in the treepie.
        /// </summary>
        public bool? ItsPacketsCheckedFlag { get; set; }

        /// <summary>
        /// Tells whether or not the selectors should be enabled.
        /// </summary>
        public bool ItsSelectorsEnabledFlag { get; set; }

        /// <summary>
        /// Bool model to determine if the user selected to view airtime in the treepie.
        /// </summary>
        public bool? ItsTimeCheckedFlag { get; set; }

        #endregion Public Properties

        /// <summary>
        /// Releases what the view model holds: it holds nothing that needs releasing.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
