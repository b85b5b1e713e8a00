/*
 * Defines a Prism module, registered through a RalnoVan module attribute with a fixed GUID, and
 * imports the exported NodeTree through MEF.
 */
namespace PacketModel
{
  using System;
  using System.ComponentModel.Composition;

  using global::PacketModel.Models;


  using RalnoVan.Infrastructure.Windows.Bootup;

  using Microsoft.Practices.Prism.Modularity;

  [RalnoVanModule(typeof(PacketModelModuleDefinition), Guid = "AD24F69E-79CD-4DFE-B8CF-8836D42480C8")]
  public partial class PacketModelModuleDefinition : IModule
  {
    [Import]
    private NodeTree itsNodeTree;
  }
}
