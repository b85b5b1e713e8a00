/*
 * View model for the main filter panel, which covers the MAC, SSID or vendor, channel, data rate,
 * RSSI and invalid-packet filters. It holds the commands the filter boxes invoke, the
 * FilterElement entries shown as tabs, and the string lists offered in the MAC and SSID
 * drop-downs. It is exported through MEF and handed to the filter controls view by FiltersView.
 * Applying a filter goes through the packets filter service, and the shown tabs go through the tab
 * handler.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Diagnostics.CodeAnalysis;
using Filters.Interfaces;
using Filters.Models;
using Infrastructure.Services;
using RalnoVan.Infrastructure.Events;
using RalnoVan.Infrastructure.Interfaces;
using RalnoVan.Infrastructure.ViewModels;
using RalnoVan.UnilyticsLogger.Interfaces;
using PacketModel.Interfaces;
using PacketModel.Models;
using System.Windows.Input;

namespace Filters.ViewModels
{
    [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Not needed")]
    [Export]
    internal class PrimaryFiltersViewModel : NotificationObject
    {
        #region Private Fields

        private readonly IEventAggregator ItsEventAggregator;

        /// <summary>
        /// Exported by FilterTabsViewModel, so the elements added or removed here are the tabs the
        /// filter tab strip shows.
        /// </summary>
        private readonly IFilterTabHandler ItsFilterHandler;

        private readonly IPacketCollectionContainer ItsPacketCollectionContainer;

        private readonly WiFiDeviceCollectionsContainer ItsWifiDeviceCollectionsContainer;

        private readonly IWorkflowStatusProvider ItsWorkflowStatusProvider;

        private readonly IUnilyticsLogger ItsUnilyticsLogger;

        /// <summary>
        /// PacketsFilterService holds the filters themselves. This view model only mirrors them as
        /// elements and lists.
        /// </summary>
        private readonly IPacketsFilterService _itsPacketsFilterService;
        /// <summary>
        /// At most one channel filter exists, because TryAddingChannelFilter replaces any earlier
        /// channel filter in the service.
        /// </summary>
        private FilterElement _itsChannelFilterElement;
        private FilterElement _itsDataRateFilterElement;
        private IList<FilterElement> _itsDataRateFilterElementList;
        private FilterElement _itsSsidOrVendorFilterElement;
        private bool _itsFlagExternalClear;
        private FilterElement _itsMacFilterElement;
        /// <summary>
        /// A list rather than a single element, because the service keys MAC filters by their
        /// formatted address, so several can be active at once.
        /// </summary>
        private IList<FilterElement> _itsMacFilterElementList;
        /// <summary>
        /// Starts as an empty list rather than null, so a drop-down bound to it has something to
        /// enumerate from the start.
        /// </summary>
        private List<string> _itsMacFilterStringList = new List<string>();
        private List<string> _itsSsidVendorFilterStringList = new List<string>();
        private IList<FilterElement> _itsPacketTypeFilterElementList;
        private FilterDropDownViewModel _itsChannelDropDownViewModel;
        private ICommand _itsChannelFilterCommand;
        /// <summary>
        /// Handed to the MAC filter box through its Validator property.
        /// </summary>
        private IValidator _itsMacAddressValidator;
        private ICommand _itsDataRateFilterCommand;
        private ICommand _itsMacFilterCommand;
        private ICommand _itsRssiFilterCommand;
        private ICommand _itsSsidFilterCommand;

        #endregion

        #region Public Properties
        /// <summary>
        /// Gets and sets the current channel FilterDropDownViewModel
        /// </summary>
        public FilterDropDownViewModel ItsChannelDropDownViewModel
        {
            get
            {
                return _itsChannelDropDownViewModel;
            }

            set
            {
                _itsChannelDropDownViewModel = value;
                // Raised on replacement, so a view bound to the old drop-down view model switches
                // to the new one.
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets the command for the channel filter
        /// </summary>
        public ICommand ItsChannelFilterCommand
        {
            // The private setter means the command is assigned only from inside this class.
            get;
            private set;
        }

        public IValidator ItsMacAddressValidator
        {
            get
            {
                return _itsMacAddressValidator;
            }

            set
            {
                _itsMacAddressValidator = value;
            }
        }

        /// <summary>
        /// Gets the command for the data rate filter
        /// </summary>
        public ICommand ItsDataRateFilterCommand
        {
            get;
            private set;
        }

        public FilterElement ItsDataRateFilterElement
        {
            get { return _itsDataRateFilterElement; }
            set
            {
                _itsDataRateFilterElement = value;
            }
        }

        /// <summary>
        /// Gets the command for the mac filter
        /// </summary>
        public ICommand ItsMacFilterCommand
        {
            get;
            private set;
        }

        public FilterElement ItsMacFilterElement
        {
            get { return _itsMacFilterElement; }
            set
            {
                _itsMacFilterElement = value;
            }
        }

        /// <summary>
        /// Gets the command for the rssi filter
        /// </summary>
        public ICommand ItsRssiFilterCommand
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the rssi filter element
        /// </summary>
        public FilterElement ItsRssiFilterElement
        {
            // A single element suits RSSI because TryAddingRssiFilter removes any earlier RSSI
            // filter before adding the new threshold.
            get; set;
        }

        /// <summary>
        /// Gets and sets whether to show invalid packets
        /// </summary>
        public bool ItsShowInvalidPacketsFlag
        {
            // Pairs with TryAddingInvalidPacketFilter. When true, the service removes its
            // invalid-packet filter. When false, it keeps only packets whose invalid flag is
            // clear.
            get;
            set;
        }

        /// <summary>
        /// Gets the command for the ssid filter
        /// </summary>
        public ICommand ItsSsidOrVendorFilterCommand
        {
            get;
            private set;
        }

        public FilterElement ItsSsidOrVendorFilterElement
        {
            get
            {
                return _itsSsidOrVendorFilterElement;
            }

            set
            {
                _itsSsidOrVendorFilterElement = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Only assigning a new list raises the change notice. Adding to or removing from the
        /// existing List&lt;T&gt; raises no event, so a bound view sees changes only through
        /// reassignment.
        /// </summary>
        public List<string> ItsSsidOrVendorList
        {
            get
            {
                return _itsSsidVendorFilterStringList;
            }
            set
            {
                _itsSsidVendorFilterStringList = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Like the SSID list, this notifies only when the whole list is replaced.
        /// </summary>
        public List<string> ItsMacAddressList
        {
            get
            {
                return _itsMacFilterStringList;
            }
            set
            {
                _itsMacFilterStringList = value;
                OnPropertyChanged();
            }
        }

        #endregion
    }
}
