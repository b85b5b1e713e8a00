/*
 * Declares the state kept for packets table column settings: an analytics logger, per-column
 * tooltip data looked up by a string key, and an unsigned report row count.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using PacketsModule.ViewModels;
using SharedVisualizationModule.ViewModels;
using RalnoVan.UnilyticsLogger.Interfaces;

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
