/*
 * Declares the filters module to Prism as an IModule. The RalnoVanModule attribute registers it
 * under a fixed Guid, and ModuleDependency ties its loading to the packet model module. Its fields
 * hold shared services (progress reporting, events, menus and Wireshark export) that MEF supplies
 * by import.
 */
using System;
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Forms;
using RalnoVan.Infrastructure.Events;
using RalnoVan.Infrastructure.Windows.Bootup;
using RalnoVan.Infrastructure.Windows.MenuManager;
using Infrastructure.Interfaces;
using Infrastructure.Services;
using Infrastructure.ViewModels;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using PacketModel;
using Filters.Annotations;
using Filters.Interfaces;
using Filters.Models;
using Filters.Services;
using Filters.ViewModels;
using Filters.Views;
using FilterProps;

namespace Filters
{
	/// <summary>
	/// ModuleDependency makes Prism initialize the module named PacketModelModuleDefinition before
	/// this one, so that module's services already exist when this module starts.
	/// </summary>
	[RalnoVanModule(typeof(FiltersModuleDefinition), Guid = "57419F7D-345E-432B-BC57-33C39FDAD902")]
	[ModuleDependency("PacketModelModuleDefinition")]
	public class FiltersModuleDefinition : IModule
	{
	    /// <summary>
	    /// MEF sets [Import] fields after the constructor has run, so these fields are still null
	    /// inside the constructor.
	    /// </summary>
	    [Import] private LoadingProgressNotifier _loadingProgressNotifier;
	    [Import] private IEventAggregator _eventAggregator;
        [Import] private IMenuService _menuService;
        /// <summary>
        /// Unlike its neighbours, this command has no [Import], so composition never fills it.
        /// </summary>
        private DelegateCommand _exportToWiresharkCommand;
        [Import] private WiresharkExportDispatcher _wiresharkExportDispatcher;

	    private string _exportButtonKey;
	}
}
