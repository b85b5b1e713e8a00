/*
 * Declares the contract for an object that keeps a full packet collection next to working
 * collections taken from it. It also tracks a selected packet and a bad-packet count, and lets
 * callers replace the working sets or cancel a pending task.
 */
namespace PacketModel.Interfaces
{
  using System.Collections.Generic;
  using System.Threading.Tasks;

  using Infrastructure.Interfaces;

  public interface IPacketCollectionContainer
  {
    uint ItsBadPacketCount { get; }

    PacketCollection ItsFullPacketCollection { get; }

    Dictionary<ulong, string> ItsMacToVendorDictionary { get; }

    PacketCollection ItsWorkingPacketCollection { get; }
    PacketCollection ItsWorkingPacketCollectionAtCurrentDepth { get; }
    IPacketDescriptor ItsSelectedPacket { get; set; }

    void CancelPendingTask();

    void ReplaceWorkingPacketCollectionAtCurrentDepth(IEnumerable<IPacketDescriptor> newPackets);

    /// <summary>
    /// Unlike the replacement at current depth, this one returns a Task, so callers can await it.
    /// </summary>
    Task ReplaceWorkingPacketCollection(IEnumerable<IPacketDescriptor> newPackets);

    void InitializeManaged(IEnumerable<IPacketDescriptor> packetDescriptors);
  }
}
