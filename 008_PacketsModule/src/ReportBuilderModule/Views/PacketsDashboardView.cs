using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using Filters;
using Infrastructure.Interfaces.Extensions;
using RalnoVan.Infrastructure.Json;
using RalnoVan.Infrastructure.PropertyModel.Extensions;
using RalnoVan.Infrastructure.Windows.Helpers;
using RalnoVan.Infrastructure.Windows.Images;
using RalnoVan.Infrastructure.Windows.ViewModels;
using RalnoVan.WiFi;
using RalnoVan.WiFi.Enumerations;
using PacketModel;
using PacketModel.Columns;
using PacketModel.Messages;
using PacketsModule.ReportBuilder;
using PacketsModule.ReportBuilder.ReportParts;
using SharedVisualizationModule.Interfaces;
using SharedVisualizationModule.ViewModels;
using SharedVisualizationModule.Views;
using RalnoVan.Infrastructure.Windows.Services.Localization;
using RalnoVan.Infrastructure.Windows.ReportTemplates;

namespace PacketsModule.Views
{
    #region public class PacketsDashboardRegionNames
    /// <summary>
    /// Class containing packets dashboard region name constants
    /// </summary>
    public class PacketsDashboardRegionNames
    {
        #region Fields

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
