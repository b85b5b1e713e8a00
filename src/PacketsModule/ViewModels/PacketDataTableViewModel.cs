using System;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Filters;
using Infrastructure.Constants;
using Infrastructure.Enums;
using Infrastructure.Interfaces;
using RalnoVan.Infrastructure.Events;
using RalnoVan.ReportBuilder.Models;
using RalnoVan.UnilyticsLogger.Interfaces;
using Microsoft.Practices.Prism.ViewModel;
using PacketModel;
using PacketModel.Interfaces;
using RalnoVan.WiFi;
using RalnoVan.Infrastructure.Interfaces;
using Microsoft.Win32;

namespace PacketsModule.ViewModels
{
    /// <summary>
    /// MAF allows for IReportControlsHost VM's to be MEF exported, which gives us crazy separation between View and VM layers.
    /// Thus, any time you need to use any of these functionalities, import the instnace of PacketDataTableViewModel and use it from there.
    /// Also PacketDataTableView and PacketDataTableViewModel are parts of a MAF *Control Host* they control the container for the entire set 
    /// of controls displayed on the right portion of the application, besides the table window and toobar they update as necessary.
    /// </summary>
    [Export]
    public sealed class PacketDataTableViewModel : NotificationObject, IReportDelegate, IDisposable
    {
        /// <summary>
        /// These back the visibility flags below. Each starts false, as a bool field does.
        /// </summary>
        private bool m_bssidVendorVisibilityFlag;
        private bool m_bssidVisibilityFlag;
        private bool m_clientVendorVisibilityFlag;
        private bool m_clientVisibilityFlag;
        /// <summary>
        /// The readonly fields can only be set in a constructor.
        /// </summary>
        private readonly IPacketCollectionContainer m_packetCollectionContainer;
        private ObservableCollection<IPacketDescriptor> m_packetDescriptors;
        private bool m_ssidVisibilityFlag;
        private readonly IAppSettingsAccessor m_appSettings;
        private SubscriptionToken m_subscriptionToken;
        private readonly IEventAggregator m_eventAggregator;
        private readonly IUnilyticsLogger m_unilyticsLogger;
        /// <summary>
        /// MEF sets this import after construction, so it is still null inside the constructor.
        /// </summary>
        [Import]
        private ApAliasService m_apAliasService;
        private ICommand m_editAliasCommandHandler;
        private CollectionViewSource m_packetDescriptorCollectionViewSource;

        public ICommand ItsEditAliasCommandHandler
        {
            get { return m_editAliasCommandHandler; }
            private set { m_editAliasCommandHandler = value; }
        }

        public bool ItsBssidVendorVisibilityFlag
        {
            get { return m_bssidVendorVisibilityFlag; }
            set
            {
                // Change notification is raised only when the value really changes, so bindings
                // don't refresh for a repeated value. The same pattern holds for each flag below.
                if (m_bssidVendorVisibilityFlag != value)
                {
                    m_bssidVendorVisibilityFlag = value;
                    // The lambda form takes the property name from the expression, so renaming the
                    // property keeps the notification in step.
                    RaisePropertyChanged(() => ItsBssidVendorVisibilityFlag);
                }
            }
        }

        public bool ItsBssidVisibilityFlag
        {
            get { return m_bssidVisibilityFlag; }
            set
            {
                if (m_bssidVisibilityFlag != value)
                {
                    m_bssidVisibilityFlag = value;
                    RaisePropertyChanged(() => ItsBssidVisibilityFlag);
                }
            }
        }

        public bool ItsClientVendorVisibilityFlag
        {
            get { return m_clientVendorVisibilityFlag; }
            set
            {
                if (m_clientVendorVisibilityFlag != value)
                {
                    m_clientVendorVisibilityFlag = value;
                    RaisePropertyChanged(() => ItsClientVendorVisibilityFlag);
                }
            }
        }

        public bool ItsClientVisibilityFlag
        {
            get { return m_clientVisibilityFlag; }
            set
            {
                if (m_clientVisibilityFlag != value)
                {
                    m_clientVisibilityFlag = value;
                    RaisePropertyChanged(() => ItsClientVisibilityFlag);
                }
            }
        }

        /// <summary>
        /// The private setter means only this class can replace the view source that the table
        /// binds to.
        /// </summary>
        public CollectionViewSource ItsPacketDescriptorCollectionViewSource
        {
            get { return m_packetDescriptorCollectionViewSource; }
            private set { m_packetDescriptorCollectionViewSource = value; }
        }

        public ApAliasService ItsApAliasService
        {
            get { return m_apAliasService; }
            // The public setter lets callers replace the instance that MEF imported. This raises
            // no change notification.
            set { m_apAliasService = value; }
        }

        public bool ItsSsidVisibilityFlag
        {
            get { return m_ssidVisibilityFlag; }
            set
            {
                if (m_ssidVisibilityFlag != value)
                {
                    m_ssidVisibilityFlag = value;
                    RaisePropertyChanged(() => ItsSsidVisibilityFlag);
                }
            }
        }

        /// <summary>
        /// Drops the event subscription and the packets that the table shows.
        /// </summary>
        public void Dispose()
        {
            m_subscriptionToken = null;
            m_packetDescriptors = null;
        }
    }
}
