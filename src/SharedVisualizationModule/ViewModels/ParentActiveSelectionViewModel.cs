#region Using Directives

using System;
using System.ComponentModel.Composition;
using System.Windows.Controls;
using Infrastructure.Interfaces;
using RalnoVan.Infrastructure.Events;
using RalnoVan.Infrastructure.ViewModels;
using RalnoVan.ReportBuilder.Models;
using PacketModel;
using PacketModel.Models;
using PacketModel.Services;

#endregion

namespace SharedVisualizationModule.ViewModels
{
 #region Supporting View Models

    ///<summary>
    /// A view model used to find/bind values for the Root node of the treeview.
    ///</summary>
    public class RootNodeViewModel
    {
        #region Private Members

        /// <summary>
        /// RootNodeViewModel is a plain object, not a NotificationObject, so a bound view is not
        /// told when these values change. Their private setters leave them to this class alone.
        /// </summary>
        private DateRange itsDateRange;
        private bool theirAirTimeIsInvalid;

        #endregion

        /// <summary>
        ///  The date range of the packets being displayed.
        /// </summary>
        public DateRange ItsDateRange
        {
            get { return itsDateRange; }
            private set { itsDateRange = value; }
        }


        /// <summary>
        /// Whether the air time of the captured packets is invalid.
        /// </summary>
        public bool ItsAirTimeIsInvalid
        {
            get { return theirAirTimeIsInvalid; }
            private set { theirAirTimeIsInvalid = value; }
        }
    }

    #endregion


    /// <summary>
    /// This is the view model and data binding location for the treeview.
    /// </summary>
    [Export]
    public class ParentActiveSelectionViewModel : NotificationObject, IReportDelegate, IDisposable
    {

        /// <summary>
        /// The name of this report.
        /// </summary>
        public string ItsReportName
        {
            get
            {
                // The title is looked up by key on every read, with no field behind it, so it
                // needs no setup before the report uses it.
                return LocalizedStrings.GetString("ReportDelegateTitleActiveSelections");
            }
        }


        /// <summary>
        /// The selected child node.
        /// </summary>
        public SelectedNodeViewModel ItsSelectedNodeViewModel { get; set; }


        /// <summary>
        /// The root node for the tree.
        /// </summary>
        public RootNodeViewModel ItsRootNodeViewModel { get; set; }

        /// <summary>
        /// Releases what the view model holds: it holds nothing that needs releasing.
        /// </summary>
        public void Dispose()
        {
        }
    }


}
