using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using RalnoVan.Infrastructure.PropertyModel.Extensions;
using RalnoVan.Infrastructure.Windows.ViewModels;
using RalnoVan.Infrastructure.Windows.ViewModels.Items;
using PacketModel.Columns;
using PacketsModule.ReportBuilder;
using PacketsModule.ReportBuilder.ReportParts;
using PacketsModule.ViewModels;
using SharedVisualizationModule.ViewModels;
using RalnoVan.UnilyticsLogger.Interfaces;
using RalnoVan.UnilyticsLogger.Constants;

namespace PacketsModule.Views
{
    /// <summary>
    /// Handles column settings for the packets table.
    /// </summary>
    public class PacketsTableSettingsHandler
    {
        #region Fields

        private readonly IUnilyticsLogger _unilytics;
        private Dictionary<string, PacketsTableColumnData> _toolTipData;
        private uint _reportRowCount;
        #endregion
    }
}
