/*
 * Holds the dashboard's region names as string constants, so code that places views into regions
 * and code that names the regions can refer to the same text.
 */
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using Filters;
using RalnoVan.WiFi;
using PacketModel;
using SharedVisualizationModule.ViewModels;
using SharedVisualizationModule.Views;

namespace PacketsModule.Views
{
    #region public class PacketsDashboardRegionNames
    /// <summary>
    /// Class containing packets dashboard region name constants
    /// </summary>
    public class PacketsDashboardRegionNames
    {
        #region Fields

        /// <summary>
        /// Each value equals its identifier. C# copies const values into referencing assemblies at
        /// compile time, so changing a value means rebuilding every assembly that uses it.
        /// </summary>
        public const string PacketsFiltersViewRegion = "PacketsFiltersViewRegion";
        public const string PacketsMiniTreepieRegion = "PacketsMiniTreepieRegion";
        public const string PacketsProgressViewRegion = "PacketsProgressViewRegion";
        public const string PacketsRingInfoRegion = "PacketsRingInfoRegion";
        public const string PacketsSlidieComboRegion = "PacketsSlidieComboRegion";
        public const string PacketsSplitterRegion = "PacketsSplitterRegion";
        public const string PacketsTableRegion = "PacketsTableRegion";
        public const string PacketsTreepieSelectorRegion = "PacketsTreepieSelectorRegion";
        public const string PacketsFilePageViewRegion = "PacketsFilePageViewRegion";
        #endregion
    }
    #endregion
}
