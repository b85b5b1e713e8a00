using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using Infrastructure.Constants;
using Infrastructure.Services;
using RalnoVan.ReportBuilder.Models;
using PacketModel;
using PacketsModule.ViewModels;
using System;
using Microsoft.Practices.Prism;
using Microsoft.Practices.Prism.Regions;
using Infrastructure.Enums;
using PacketModel.Interfaces;
using RalnoVan.Infrastructure.Events;
using RalnoVan.Infrastructure.Interfaces;

namespace PacketsModule.Views
{
    /// <summary>
    /// Interaction logic for PacketsDashboardView.xaml
    /// </summary>
    [Export(typeof (IWorkflowTabView))]
    [Export(typeof (PacketsDashboardView))]
    [ViewSortHint("04")]
    public partial class PacketsDashboardView : UserControl,
                                                IWorkflowTabView,
                                                IActiveAware,
                                                IPartImportsSatisfiedNotification,
                                                IDisposable
    {
        private IEventAggregator m_eventAggregator;
        private IAppSettingsAccessor m_appSettings;
        private bool m_imported;
        private bool m_isActive;
        private PacketsDashboardViewModel m_viewModel;

        /// <summary>
        /// The default is false. A binding writes through SetValue and skips the CLR setter below,
        /// so a bound change does not reach the view model.
        /// </summary>
        public static readonly DependencyProperty ProcessingActiveFlagProperty =
            DependencyProperty.Register("ProcessingActiveFlag",
                                        typeof (Boolean),
                                        typeof (PacketsDashboardView),
                                        new PropertyMetadata(false));

        /// <summary>
        /// Only changes made through this property reach the view model, and only when the value
        /// really changes.
        /// </summary>
        public bool ProcessingActiveFlag
        {
            get { return (Boolean)GetValue(ProcessingActiveFlagProperty); }
            set
            {
                if (ProcessingActiveFlag != value)
                {
                    SetValue(ProcessingActiveFlagProperty, value);
                    // Needs the view model imported first, or ViewModel is null here.
                    ViewModel.ItsProcessingActiveFlag = value;
                }
            }
        }

        #region MAF Imports and Exports

        /// <summary>
        /// NOTE: When binding to view model, must bind to the class type *AND* the export attribute.
        /// I.E. DataContext="{Binding Path=ViewModel, RelativeSource={RelativeSource FindAncestor, AncestorType={x:Type views:PacketsDashboardView}}}"
        /// The AncestorType must be the class type, the Path must be the export. (or vice versa)
        /// That seems a little broken to me.
        /// </summary>
        [Import]
        private PacketsDashboardViewModel ViewModel
        {
            get { return m_viewModel; }
            set { m_viewModel = value; }
        }

        #endregion


        #region MAF Exports

        public bool IsActive
        {
            get { return m_isActive; }
            set
            {
                // Setting the same value again raises no event.
                if (m_isActive != value)
                {
                    m_isActive = value;
                    // Null until something subscribes, hence the null check.
                    IsActiveChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public event EventHandler IsActiveChanged;

        public WorkflowItemsEnum ItsTabType
        {
            get { return WorkflowItemsEnum.PacketsWorkflow; }
        }

        #endregion

        #region IPartImportsSatisfiedNotification & IDisposable

        /// <summary>
        /// Shows the imported view model: it becomes the view's DataContext.
        /// </summary>
        public void OnImportsSatisfied()
        {
            // The view model is bound only once MEF has filled it in. m_imported records that this
            // has happened.
            DataContext = m_viewModel;
            m_imported = true;
        }

        /// <summary>
        /// Disposes the view model.
        /// </summary>
        public void Dispose()
        {
            // This does nothing before the import. A second Dispose calls the view model's Dispose
            // again.
            m_viewModel?.Dispose();
        }

        #endregion
    }
}
