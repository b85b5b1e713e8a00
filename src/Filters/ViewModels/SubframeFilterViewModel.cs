/*
 * View model for the subframe filter panel. It holds the supertype rows, each with its child
 * subtype rows, and one command for a change of selection on each kind of row. It is exported
 * through MEF and handed to the subframe filter view by FiltersView.
 */
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Input;
using Filters.Interfaces;
using Filters.Models;
using Infrastructure.Services;
using RalnoVan.Infrastructure.Events;
using RalnoVan.Infrastructure.ViewModels;
using RalnoVan.UnilyticsLogger.Interfaces;

namespace Filters.ViewModels
{
    [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Not needed")]
    [Export]
    internal class SubframeFilterViewModel : NotificationObject
    {
        #region Private Fields
        private readonly IEventAggregator ItsEventAggregator;

        private readonly IFilterTabHandler ItsFilterHandler;

        /// <summary>
        /// Subframe filters go into this service as additive filters under one type. A packet
        /// therefore passes if it matches any one of them, and RemoveSubframeFilters drops them all
        /// at once.
        /// </summary>
        private readonly IPacketsFilterService ItsPacketFilterService;

        private readonly IWorkflowStatusProvider ItsWorkflowStatusProvider;

        private readonly IUnilyticsLogger ItsUnilyticsLogger;

        /// <summary>
        /// Each SubframeSuperFilter holds its child SubframeFilter rows, which gives the list two
        /// levels.
        /// </summary>
        private ObservableCollection<SubframeSuperFilter> _itsSubframeSuperFilters;

        private ICommand _itsSubframeFilterSelectionChangedCommand;

        private ICommand _itsSubframeSuperFilterSelectionChangedCommand;

        #endregion

        #region Public Properties

        /// <summary>
        /// Bound for selection changes on child rows. The private setter means only this class
        /// assigns it.
        /// </summary>
        public ICommand ItsSubframeFilterSelectionChangedCommand
        {
            get { return _itsSubframeFilterSelectionChangedCommand; }
            private set { _itsSubframeFilterSelectionChangedCommand = value; }
        }

        /// <summary>
        /// Bound for selection changes on supertype rows, kept apart from the child-row command.
        /// </summary>
        public ICommand ItsSubframeSuperFilterSelectionChangedCommand
        {
            get { return _itsSubframeSuperFilterSelectionChangedCommand; }
            private set { _itsSubframeSuperFilterSelectionChangedCommand = value; }
        }

        public ObservableCollection<SubframeSuperFilter> ItsSubframeSuperFilters
        {
            get
            {
                return _itsSubframeSuperFilters;
            }
            set
            {
                _itsSubframeSuperFilters = value;
                // Raised only when the whole collection is replaced. Adding or removing rows is
                // reported by the ObservableCollection itself.
                OnPropertyChanged();
            }
        }

        #endregion
    }
}
