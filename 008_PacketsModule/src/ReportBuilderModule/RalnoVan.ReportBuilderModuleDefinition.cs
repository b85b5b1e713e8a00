using System;
using System.ComponentModel.Composition;
using RalnoVan.Infrastructure.Interfaces;
using RalnoVan.Infrastructure.Json;
using RalnoVan.Infrastructure.PropertyModel.Extensions;
using RalnoVan.Infrastructure.Windows.Bootup;
using RalnoVan.Infrastructure.Windows.Helpers;
using RalnoVan.Infrastructure.Windows.Interfaces;
using RalnoVan.Infrastructure.Windows.Json;
using RalnoVan.Infrastructure.Windows.Services;
using RalnoVan.Infrastructure.Windows.ViewModels;
using RalnoVan.Infrastructure.Windows.Views;
using RalnoVan.ReportBuilder.Constants;
using RalnoVan.ReportBuilder.Factories;
using RalnoVan.ReportBuilder.Helpers;
using RalnoVan.ReportBuilder.Infrastructure;
using RalnoVan.ReportBuilder.Interfaces;
using RalnoVan.ReportBuilder.Models;
using RalnoVan.ReportBuilder.Models.Interfaces;
using RalnoVan.ReportBuilder.Models.Settings;
using RalnoVan.ReportBuilder.ReportParts;
using RalnoVan.ReportBuilder.ReportPartsFactories;
using RalnoVan.ReportBuilder.Services;
using RalnoVan.ReportBuilder.ViewModels;
using RalnoVan.ReportBuilder.Views;
using RalnoVan.UnilyticsLogger.Constants;
using RalnoVan.UnilyticsLogger.Interfaces;
using Microsoft.Practices.Prism;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Win32;
using PacketModel;
using PacketModel.Columns;
using PacketsModule.ViewModels;
using PacketsModule.Views;
using SharedVisualizationModule;
using SharedVisualizationModule.Interfaces;
using SharedVisualizationModule.ViewModels;
using Point = System.Windows.Point;
using Size = System.Windows.Size;

namespace PacketsModule
{
    [RalnoVanModuleAttribute(typeof(PacketsModuleDefinition), Guid = "AD24F69E-79CD-4DFE-B8CF-8836D42480C8")]
    [ModuleDependency("ReportBuilderModuleDefinition")]
    public class PacketsModuleDefinition : IModule, IDisposable
    {
        #region Fields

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

        private bool _disposed;

        #endregion
    }
}
