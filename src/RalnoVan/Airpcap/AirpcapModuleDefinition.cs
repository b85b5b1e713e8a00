/*
 * Makes AirpcapModuleDefinition a Prism IModule and tags it with the RalnoVanModule attribute,
 * which carries the class's own type and a fixed GUID.
 */
namespace RalnoVan.Airpcap
{
    using System;
    using Microsoft.Practices.Prism.Modularity;
    using Microsoft.Practices.Prism.Regions;
    using RalnoVan.Infrastructure.Windows.Bootup;
    using CaptureModule.Services;
    using System.ComponentModel.Composition.Hosting;
    using System.ComponentModel.Composition;
    using CaptureModule.Interfaces;

    [RalnoVanModule(typeof(AirpcapModuleDefinition), Guid = "A06BE1BC-5B56-4B2E-8B40-87042DEBF60D")]
    public class AirpcapModuleDefinition : IModule
    {
    }
}
