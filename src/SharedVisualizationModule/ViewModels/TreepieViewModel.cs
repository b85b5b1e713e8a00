#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Windows.Input;
using Infrastructure.Enums;
using Infrastructure.Interfaces;
using Infrastructure.Services;
using RalnoVan.Infrastructure.Events;
using RalnoVan.Infrastructure.ViewModels;
using RalnoVan.UnilyticsLogger.Interfaces;
using PacketModel;
using PacketModel.Interfaces;
using PacketModel.Models;
using SharedVisualizationModule.Helpers;

#endregion

namespace SharedVisualizationModule.ViewModels
{
    /// <summary>
    /// This is the viewmodel for the "treepie", or circle-pie diagram. 
    /// </summary>
    [Export]
    public sealed class TreepieViewModel : NotificationObject, IDisposable
    {
        #region Public Properties

        /// <summary>
        /// Tells whether or not the Arc's histogram is visible.
        /// </summary>
        public bool ItsArcVisibilityFlag { get; set; }


        /// <summary>
        /// Tells whether we're at home or not.
        /// </summary>
        public bool ItsAtHomeFlag { get; set; }


        /// <summary>
        /// a flag to trigger if we're about to refresh the text fields.
        /// </summary>
        public bool ItsClearOldTreepiesInViewFlag { get; set; }


        /// <summary>
        /// The arc which is currently highlighted.
        /// </summary>
        public Arc ItsHighlightedArc { get; set; }


        /// <summary>
        /// The arc which is currently selected.
        /// </summary>
        public Arc ItsSelectedArc { get; set; }


        /// <summary>
        /// The type of treepie which is currently selected.
        /// </summary>
        public TreepieTypeEnum ItsSelectedTreepie { get; set; }



        /// <summary>
        /// Tells whether or not the visualization text is visible.
        /// </summary>
        public bool ItsSplashTextVisibilityFlag { get; set; }


        /// <summary>
        /// The command to tell me to switch to the next visualization.
        /// </summary>
        public ICommand ItsSwitchCommand { get; private set; }


        /// <summary>
        /// A flag of if the torch has been moved to the listened seedling.
        /// </summary>
        public bool ItsTorchTransferedFlag { get; set; }

        /// <summary>
        /// The radius of the individual treepies
        /// </summary>
        public double ItsTreepieRadius { get; set; }

        /// <summary>
        /// A list of the seedlings.
        /// </summary>
        public List<TreepieBaseViewModel> ItsTreepies { get; private set; }

        /// <summary>
        /// Tells whether or not the visualization is visible.
        /// </summary>
        public bool ItsVisualizeTreepieFlag { get; set; }
        #endregion

        /// <summary>
        /// Releases what the view model holds: it holds nothing that needs releasing.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
