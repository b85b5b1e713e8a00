#region Using Directives


using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Input;
using Infrastructure.Interfaces;
using RalnoVan.Infrastructure.Events;
using RalnoVan.Infrastructure.ViewModels;
using PacketModel;
using PacketModel.Interfaces;
using PacketModel.Models;
using PacketModel.Services;
using SharedVisualizationModule.Helpers;
using SharedVisualizationModule.Properties;

#endregion

namespace SharedVisualizationModule.ViewModels
{
    ///<summary>
    /// This viewmodel deals with drawing the bitmap as provided by the presenter, and sets the size appropriately when
    /// the visualization is resized.
    ///</summary>
    [Export]
    public sealed class SlidieViewModel : NotificationObject, IDisposable
    {
        #region Public Commands

        /// <summary>
        /// This command will reset the slidie range to the full time range based on the data displayed by the visualization.
        /// </summary>
        public ICommand ItsResetSlidieRangeCommand { get; private set; }

        #endregion

        #region Public Properties

        /// <summary>
        /// Used for making a flag that will trigger setting the visibility of the Air Time Is Invalid warning text.
        /// </summary>
        public bool ItsAirTimeInvalidTextVisibilityFlag { get; set; }


        /// <summary>
        /// The presenter list, used to hold all our presenters (for each Type of visualization possible).
        /// </summary>
        public IList<AbstractPresenter> ItsPresenters { get; set; }


        /// <summary>
        /// the slidie's trigger to reset itself.
        /// </summary>
        public bool ItsResetTrigger { get; set; }


        /// <summary>
        /// the "Size" of the visualization, helps draw the visualization bitmap.
        /// </summary>
        public Size ItsSize { get; set; }
        #endregion

        /// <summary>
        /// Releases what the view model holds: it holds nothing that needs releasing.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
