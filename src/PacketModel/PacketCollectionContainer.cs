namespace PacketModel
{
  using System.Collections.Generic;
  using System.ComponentModel.Composition;
  using System.Linq;
  using System.Threading;
  using System.Threading.Tasks;
  using Infrastructure.Interfaces;
  using PacketModel.Interfaces;

  /// <summary>
  /// Holds the full collection of the captured packets and the working collection that the filters leave of it.
  /// </summary>
  [Export(typeof(IPacketCollectionContainer))]
  public class PacketCollectionContainer : IPacketCollectionContainer
  {
    #region Private Fields

    /// <summary>
    /// This lock guards ItsPendingTaskCancellation and the final swap of
    /// ItsWorkingPacketCollection.
    /// </summary>
    private readonly object ItsLock = new object();

    private CancellationTokenSource ItsPendingTaskCancellation;

    #endregion

    #region Public Properties

    /// <summary>
    /// The number of packets of the full collection that are flagged invalid.
    /// </summary>
    public uint ItsBadPacketCount { get; private set; }

    /// <summary>
    /// All the packets.
    /// </summary>
    public PacketCollection ItsFullPacketCollection { get; private set; } = new PacketCollection();

    /// <summary>
    /// The vendor name of each source address of the packets.
    /// </summary>
    public Dictionary<ulong, string> ItsMacToVendorDictionary { get; private set; } = new Dictionary<ulong, string>();

    /// <summary>
    /// The packets that the filters leave.
    /// </summary>
    public PacketCollection ItsWorkingPacketCollection { get; private set; } = new PacketCollection();

    /// <summary>
    /// The working packets at the current depth of the node tree.
    /// </summary>
    public PacketCollection ItsWorkingPacketCollectionAtCurrentDepth { get; private set; } = new PacketCollection();

    /// <summary>
    /// The packet that the user selected.
    /// </summary>
    public IPacketDescriptor ItsSelectedPacket { get; set; }

    #endregion

    #region Public Methods

    /// <summary>
    /// Cancels the replacement of the working collection under way.
    /// </summary>
    public void CancelPendingTask()
    {
      lock (ItsLock)
      {
        if (ItsPendingTaskCancellation != null)
        {
          ItsPendingTaskCancellation.Cancel();
          // It is cleared so that a later cancel doesn't cancel the same source twice.
          ItsPendingTaskCancellation = null;
        }
      }
    }

    /// <summary>
    /// Makes the packets the working collection at the current depth.
    /// </summary>
    public void ReplaceWorkingPacketCollectionAtCurrentDepth(IEnumerable<IPacketDescriptor> newPackets)
    {
      ItsWorkingPacketCollectionAtCurrentDepth = new PacketCollection(newPackets);
    }

    /// <summary>
    /// Makes the packets the working collection, in the background, in place of any replacement under way;
    /// a replacement that is cancelled leaves the working collection as it was.
    /// </summary>
    public Task ReplaceWorkingPacketCollection(IEnumerable<IPacketDescriptor> newPackets)
    {
      CancellationTokenSource cancellation = new CancellationTokenSource();
      lock (ItsLock)
      {
        // Only the latest call's replacement can take effect. The one before it is cancelled while
        // the lock is held.
        ItsPendingTaskCancellation?.Cancel();
        ItsPendingTaskCancellation = cancellation;
      }
      CancellationToken token = cancellation.Token;
      return Task.Run(() =>
      {
        // The copy is built apart and swapped in whole, so readers never see a half-filled working
        // collection.
        var collection = new PacketCollection();
        foreach (IPacketDescriptor packet in newPackets)
        {
          // Checking the token for each packet lets a superseded copy stop early. Because the same
          // token is passed to Task.Run, the task ends as cancelled, not faulted.
          token.ThrowIfCancellationRequested();
          collection.Add(packet);
        }
        lock (ItsLock)
        {
          // The token is checked again under the lock. A newer call may have cancelled this one
          // after its copy finished, and a cancelled copy must never replace the collection.
          token.ThrowIfCancellationRequested();
          ItsWorkingPacketCollection = collection;
          // The pending source is cleared only if it is still this call's, so a newer call's
          // source stays cancellable.
          if (ItsPendingTaskCancellation == cancellation)
          {
            ItsPendingTaskCancellation = null;
          }
        }
      }, token);
    }

    /// <summary>
    /// Takes the packets as the full collection and the working collection, counts the invalid ones
    /// and keeps the vendor name of each source address.
    /// </summary>
    public void InitializeManaged(IEnumerable<IPacketDescriptor> packetDescriptors)
    {
      // A pending replacement is told to stop before the collections are reset.
      CancelPendingTask();
      ItsFullPacketCollection = new PacketCollection(packetDescriptors);
      // Each collection gets its own list, so replacing a working collection never changes the
      // full one.
      ItsWorkingPacketCollection = new PacketCollection(ItsFullPacketCollection);
      ItsWorkingPacketCollectionAtCurrentDepth = new PacketCollection(ItsFullPacketCollection);
      ItsBadPacketCount = (uint)ItsFullPacketCollection.Count(packet => packet.ItsInvalidFlag);
      ItsMacToVendorDictionary = new Dictionary<ulong, string>();
      foreach (IPacketDescriptor packet in ItsFullPacketCollection)
      {
        // Packets without a source address are skipped. For a repeated address, the vendor name of
        // the last such packet wins.
        if (packet.ItsMacAddressSource != null)
        {
          ItsMacToVendorDictionary[packet.ItsMacAddressSource.ToUlongValue()] = packet.ItsVendorName;
        }
      }
    }

    #endregion
  }
}
