namespace PacketModel
{
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using Infrastructure.Interfaces;

  /// <summary>
  /// A collection of packet descriptors.
  /// </summary>
  public class PacketCollection : Collection<IPacketDescriptor>
  {
    /// <summary>
    /// Creates an empty collection.
    /// </summary>
    public PacketCollection()
    {
    }

    /// <summary>
    /// Creates a collection of the given packets, in their order.
    /// </summary>
    public PacketCollection(IEnumerable<IPacketDescriptor> packets)
      : base(new List<IPacketDescriptor>(packets))
    {
    }
  }
}
