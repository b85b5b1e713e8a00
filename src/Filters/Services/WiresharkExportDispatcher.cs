/*
 * Declares a MEF-exported class holding an event aggregator, a Wireshark filter builder, registry
 * access, a logger and the Windows App Paths registry key for wireshark.exe.
 */
using System.ComponentModel.Composition;
using System.Windows;
using Filters.Interfaces;
using Filters.ViewModels;
using RalnoVan.Infrastructure.Events;
using RalnoVan.Infrastructure.Interfaces;
using RalnoVan.UnilyticsLogger.Interfaces;

namespace Filters.Services
{
    /// <summary>
    /// Exported under its own class type, so importers ask for this class itself rather than an
    /// interface.
    /// </summary>
    [Export]
    class WiresharkExportDispatcher
    {
        private const string WIRESHARK_KEY_LOCATION =
            @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\wireshark.exe";

        private readonly IEventAggregator _eventAggregator;
        private readonly IWiresharkFiltersBuilder _filters;

        private readonly IRegistryIO _registryIo;
        private readonly IUnilyticsLogger _unilyticsLogger;
    }
}
