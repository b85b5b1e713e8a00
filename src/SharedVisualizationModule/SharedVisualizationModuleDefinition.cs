/*
 * Declares the module to the host: the attribute names it with a fixed GUID, and the three
 * ModuleDependency attributes name modules that Prism loads before this one. MEF fills the four
 * Import fields: the report builder service, a SlidieComboView, an AliasWindowViewModel that is
 * built only when the Lazy is first read, and the event aggregator.
 */
using System;
using System.ComponentModel.Composition;
using System.Windows;
using RalnoVan.Infrastructure.Events;
using RalnoVan.Infrastructure.Windows.Bootup;
using RalnoVan.Infrastructure.Windows.Services;
using RalnoVan.ReportBuilder.Models;
using RalnoVan.WiFi;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Prism.ViewModel;
using SharedVisualizationModule.Helpers;
using SharedVisualizationModule.ViewModels;
using SharedVisualizationModule.Views;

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

        /// <summary>
        /// Releases what the module holds: it holds nothing that needs releasing.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
