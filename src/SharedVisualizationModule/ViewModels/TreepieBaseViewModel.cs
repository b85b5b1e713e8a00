using System.Collections.Generic;
using System.Windows;
using Infrastructure.Enums;
using Microsoft.Practices.Prism.ViewModel;


namespace SharedVisualizationModule.ViewModels
{
   

    /// <summary>
    /// The base viewmodel for all treepies.
    /// </summary>
    public class TreepieBaseViewModel : NotificationObject
    {

        /// <summary>
        /// Used for making a flag that will trigger setting the visibility of the Air Time Is Invalid warning text.
        /// </summary>
        public bool ItsAirTimeInvalidTextVisibilityFlag { get; set; }


        /// <summary>
        /// the arcs to display for a treepie.
        /// </summary>
        public List<Arc> ItsArcList { get; set; }


        /// <summary>
        /// the origin of the treepie.
        /// </summary>
        public Point ItsOrigin { get; set; }
        

        /// <summary>
        /// the title of the treepie.
        /// </summary>
        public string ItsTitle { get; set; }


        /// <summary>
        /// the type of treepie we're working with.
        /// </summary>
        public TreepieTypeEnum ItsTreepieType { get; set; }


    }
}
