#region Using Directives

using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using Microsoft.Practices.Prism.ViewModel;
using SharedVisualizationModule.Views;

#endregion

namespace SharedVisualizationModule.ViewModels
{
    /// <summary>
    /// This is the view model for the Bar Chart.
    /// </summary>
    [Export]
    public class BarChartViewModel : NotificationObject
    {

        /// <summary>
        /// The height of all the bars.
        /// </summary>
        public double ItsBarChartHeight { get; set; }


        /// <summary>
        /// The collection of data in this graph.
        /// </summary>
        public ObservableCollection<BarChartBar> ItsDisplayableDataCollection { get; set; }


        /// <summary>
        /// The title of the Graph.
        /// </summary>
        public string ItsGraphTitle { get; set; }


        /// <summary>
        /// The label of the max value.
        /// </summary>
        public string ItsMaxLabel { get; set; }


        /// <summary>
        /// The label for the smallest value.
        /// </summary>
        public string ItsMinLabel { get; set; }

        /// <summary>
        /// Gets or sets whether to display the graph as a percentage of something, rather than just hte number of a thing.
        /// </summary>
        public bool ItsShowAsPercentageFlag { get; set; }


        /// <summary>
        /// The unit label "bar" for the Unit label.
        /// </summary>
        public string ItsUnitLabel { get; set; }
    }
}
