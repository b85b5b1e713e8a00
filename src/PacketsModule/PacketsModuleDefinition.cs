/*
 * Declares a Prism module whose views, view models and services MEF injects into private fields
 * marked with Import. The ModuleDependency attribute makes Prism load the report builder module
 * before this one. Dispose releases five of the imported parts, and a flag turns any later call
 * into a no-op.
 */
using System;
using System.ComponentModel.Composition;
using RalnoVan.Infrastructure.Interfaces;
using RalnoVan.Infrastructure.Windows.Bootup;
using RalnoVan.Infrastructure.Windows.Interfaces;
using RalnoVan.Infrastructure.Windows.Services;
using RalnoVan.ReportBuilder.Models;
using RalnoVan.UnilyticsLogger.Interfaces;
using Microsoft.Practices.Prism;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Win32;
using PacketModel;
using PacketsModule.ViewModels;
using PacketsModule.Views;
using SharedVisualizationModule;
using SharedVisualizationModule.ViewModels;
using Point = System.Windows.Point;
using Size = System.Windows.Size;

namespace PacketsModule
{
    /// <summary>
    /// The Guid is a fixed literal, so the module keeps the same identity on every run and build.
    /// </summary>
    [RalnoVanModuleAttribute(typeof(PacketsModuleDefinition), Guid = "AD24F69E-79CD-4DFE-B8CF-8836D42480C8")]
    [ModuleDependency("ReportBuilderModuleDefinition")]
    public class PacketsModuleDefinition : IModule, IDisposable
    {
        #region Fields

        /// <summary>
        /// These fields stay null until MEF composes the instance, because Import fills them only
        /// during composition.
        /// </summary>
        [Import] private PacketsDashboardView _dashboardView;

        [Import] private IRegionManager _regionManager;

        [Import] private AssociatedDataTableViewModel _associatedDataTableViewModel;
        [Import] private SharedViewsDistributor _sharedViewsDistributor;
        [Import] private IReportBuilderService _reportBuilderService;

        [Import] private PacketDataTableView _dataTableView;
        [Import] private PacketDataTableViewModel _dataTableVm;
        [Import] private ParentActiveSelectionViewModel _parentActiveSelectorVm;
        [Import] private CrashRecoveryDashboardNavigator _crashRecoveryDashboardNavigator;
        [Import] private PacketsDashboardViewModel _dashboardViewModel;
        [Import] private IAppSettingsAccessor _appSettingsAccessor;

        /// <summary>
        /// Starts false and becomes true at the end of the first complete Dispose call.
        /// </summary>
        private bool _disposed;

        #endregion

        #region IDisposable

        /// <summary>
        /// Disposes the imported parts that are disposable, once.
        /// </summary>
        public void Dispose()
        {
            // Returning early on a repeat call keeps the imported parts from being disposed twice.
            if (_disposed)
            {
                return;
            }
            // The null-conditional calls skip any part that composition never assigned. Parts are
            // released in this order, the dashboard view before its view model.
            _dashboardView?.Dispose();
            _dashboardViewModel?.Dispose();
            _dataTableVm?.Dispose();
            _associatedDataTableViewModel?.Dispose();
            _parentActiveSelectorVm?.Dispose();
            // The flag is set only after every call above returns, so if one Dispose throws, the
            // flag stays false and a later call runs the whole sequence again.
            _disposed = true;
        }

        #endregion
    }
}
