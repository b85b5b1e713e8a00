using System;
using System.ComponentModel.Composition;
using System.Windows;
using RalnoVan.Filters;
using RalnoVan.Filters.Services;
using RalnoVan.Infrastructure;
using RalnoVan.Infrastructure.Commands;
using RalnoVan.Infrastructure.Events;
using RalnoVan.Infrastructure.Services;
using RalnoVan.Infrastructure.Windows.Behaviors;
using RalnoVan.Infrastructure.Windows.Bootup;
using RalnoVan.Infrastructure.Windows.Converters;
using RalnoVan.Infrastructure.Windows.Enumerations;
using RalnoVan.Infrastructure.Windows.Services;
using RalnoVan.Infrastructure.Windows.Visualization;
using RalnoVan.PacketModel.Models;
using RalnoVan.ReportBuilder;
using RalnoVan.ReportBuilder.Models;
using RalnoVan.WiFi;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Prism.ViewModel;
using SharedVisualizationModule.Helpers;
using SharedVisualizationModule.Models;
using SharedVisualizationModule.Treepie;
using SharedVisualizationModule.ViewModels;
using SharedVisualizationModule.Views;
using RalnoVan.UnilyticsLogger.FactoryMethods;
using SharedVisualizationModule.ViewModels.Details;
using RalnoVan.PacketModel.Packets.Settings;
using RalnoVan.WiFi.Events;

namespace SharedVisualizationModule
{
    [RalnoVanModuleAttribute(typeof (SharedVisualizationModuleDefinition), Guid = "B9680801-B2F4-4F83-B6BF-E7A68DA8DE0A")]
    [ModuleDependency("PacketModelModuleDefinition")]
    [ModuleDependency("FiltersModuleDefinition")]
    [ModuleDependency("ReportBuilderModuleDefinition")]
    public partial class SharedVisualizationModuleDefinition : IModule, IDisposable
    {
        [Import] private IReportBuilderService _reportBuilderService;
        [Import] private SlidieComboView _slidieComboView;
    [Import] private Lazy<AliasWindowViewModel> _aliasWindowViewModel;
    [Import] private IEventAggregator _eventAggregator;
    }
}
