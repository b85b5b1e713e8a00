using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using Infrastructure.Interfaces;
using RalnoVan.Infrastructure.Events;
using RalnoVan.Infrastructure.ViewModels;
using RalnoVan.ReportBuilder.Models;
using PacketModel;
using PacketModel.Interfaces;
using PacketModel.Models;
using PacketModel.Services;


namespace SharedVisualizationModule.ViewModels
{
    /// <summary>
    /// This viewmodel works as a display for the Associated Data tree.
    /// </summary>
    [Export]
    public class AssociatedDataTableViewModel : NotificationObject, IReportDelegate, IDisposable
    {

        #region Commands

        /// <summary>
        /// The command which will tell a subscriber to edit an AP's alias.
        /// </summary>
        public ICommand ItsEditAliasCommandHandler { get; private set; }


        /// <summary>
        /// A Dictionary of the visibility settings of columns we're displaying regarding Bssids.
        /// </summary>
        public Dictionary<string, bool> ItsBssidColumnStates { get; private set; }


        /// <summary>
        /// A Dictionary of the visibility settings of columns we're displaying regarding clients.
        /// </summary>
        public Dictionary<string, bool> ItsClientColumnStates { get; private set; }

        /// <summary>
        /// A Dictionary of the visibility settings of columns we're displaying regarding subframes.
        /// </summary>
        public Dictionary<string, bool> ItsSubframeColumnStates { get; private set; }


        /// <summary>
        /// Handles the situation where we double click one of the rows.
        /// </summary>
        public ICommand ItsMouseDoubleClickCommandHandler { get; private set; }


        /// <summary>
        /// The name of this report. 
        /// </summary>
        public string ItsReportName
        {
            // The commands and column-state dictionaries have private setters, so only this class
            // assigns them. None of the properties raises PropertyChanged.
            get
            {
                // Nothing backs this getter: each read asks LocalizedStrings for the title by key,
                // so no setup is needed before the report uses it.
                return LocalizedStrings.GetString("ReportDelegateTitleAssociatedDataTable");
            }
        }


        /// <summary>
        /// The ItsSelectedIndex of the table.
        /// </summary>
        public int ItsSelectedIndex { get; set; }


        /// <summary>
        /// The handler for above.
        /// </summary>
        public ICommand ItsSelectionChangedCommandHandler { get; private set; }

        /// <summary>
        /// Handles the situation where we change the sort order of the table.
        /// </summary>
        public ICommand ItsSortOrderChangedCommandHandler { get; private set; }

        #endregion            

        /// <summary>
        /// Releases what the view model holds: it holds nothing that needs releasing.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
