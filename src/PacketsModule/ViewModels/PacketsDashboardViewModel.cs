/*
 * Holds the state of the packets dashboard tab: whether the tab may become active, whether
 * processing is running, the tab's tag and the splitter location. The tag follows the
 * can-become-active flag: a change to that flag sets the tag to the "_packets" name or clears it
 * to null. Most setters raise a change notice only when the value really changes. The splitter
 * setter is the exception: it raises one under a name shared with the generic DashboardViewModel,
 * not under its own.
 */
using System;
using System.ComponentModel.Composition;
using System.Windows.Controls;
using Infrastructure.Constants;
using Infrastructure.Enums;
using Infrastructure.ViewModels;
using RalnoVan.Infrastructure.Events;
using RalnoVan.Infrastructure.ViewModels;
using RalnoVan.Infrastructure.Windows.Interfaces;
using Filters;
using RalnoVan.Infrastructure.Interfaces;
using PacketModel;
using SharedVisualizationModule;
using System.Windows;
using RalnoVan.UnilyticsLogger.Interfaces;
using Infrastructure.Interfaces;
using PacketModel.Interfaces;

namespace PacketsModule.ViewModels
{
    [Export]
    internal partial class PacketsDashboardViewModel : NotificationObject, IDashboardView, IDisposable
    {
        /// <summary>
        /// The tag EnableThisTab gives the tab; DisableThisTab replaces it with null.
        /// </summary>
        private const string Name = "_packets";
        private bool m_canBecomeActiveFlag;
        private readonly IEventAggregator m_eventAggregator;
        private bool m_processingActiveFlag;
		private readonly ProcessingProgressNotifier m_progress;
        private string m_tabTag;
        private Tuple<int, int> m_splitterLocation;

        public Tuple<int, int> ItsSplitterLocation
        {
            get { return m_splitterLocation; }
            set 
            { 
                m_splitterLocation = value;
                // The notice goes out on every set, even for an equal tuple, and under
                // DashboardViewModel's StackViewPropertyName, so only listeners watching that name
                // re-read the location.
                RaisePropertyChanged(DashboardViewModel<DefaultTableGenerator, DefaultGraphPackage>.StackViewPropertyName);
            }
        }

        public bool ItsCanBecomeActiveFlag
        {
            get { return m_canBecomeActiveFlag; }
            set
            {
                // Only a real change does any work, so setting true twice neither raises a second
                // notice nor re-enables the tab.
                if (m_canBecomeActiveFlag != value)
                {
                    m_canBecomeActiveFlag = value;
                    RaisePropertyChanged(() => ItsCanBecomeActiveFlag);
                    // The flag's notice is raised before the tag changes. Example: false to true
                    // raises ItsCanBecomeActiveFlag, then ItsTabTag becomes "_packets" and raises
                    // its own notice.
                    if (value)
                        EnableThisTab();
                    else
                        DisableThisTab();
                }
            }
        }

        public bool ItsProcessingActiveFlag
        {
            get { return m_processingActiveFlag; }
            set
            {
                if (ItsProcessingActiveFlag != value)
                {
                    m_processingActiveFlag = value;
                    RaisePropertyChanged(() => ItsProcessingActiveFlag);
                }
            }
        }

        public string ItsTabTag
        {
            get { return m_tabTag; }
            set
            {
                // Strings compare by value, so setting null on a tag that is already null raises
                // nothing.
                if (m_tabTag != value)
                {
                    m_tabTag = value;
                    RaisePropertyChanged(() => ItsTabTag);
                }
            }
        }

        public string ItsTitle
        {
            get { return "PACKETS"; }
        }

        /// <summary>
        /// Enables the packets tab: it gets its tag, by which the tab is found and selected.
        /// </summary>
        private void EnableThisTab()
        {
            ItsTabTag = Name;
        }

        /// <summary>
        /// Disables the packets tab: it loses its tag, so that it can't be selected.
        /// </summary>
        private void DisableThisTab()
        {
            ItsTabTag = null;
        }

        /// <summary>
        /// Releases what the view model holds: it holds nothing that needs releasing.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
