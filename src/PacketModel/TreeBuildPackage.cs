/*
 * A struct that bundles a sequence of packet descriptors into one value.
 */
namespace PacketModel
{
  using System.Collections.Generic;

  using Infrastructure.Interfaces;

  public struct TreeBuildPackage
  {
    public IEnumerable<IPacketDescriptor> ItsPackets;
  }
}
