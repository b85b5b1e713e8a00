/*
 * Holds part of a MEF-exported node tree: imported services, event subscription tokens, the
 * current master and highlighted nodes, and a cancellation source for tree building. Once imports
 * are satisfied, it creates its own friendly-name lookup. Disposing it cancels and releases that
 * source.
 */
namespace PacketModel
{
  using System;
  using System.ComponentModel.Composition;
  using System.Runtime.CompilerServices;
  using System.Threading;

  using global::PacketModel.Interfaces;
  using global::PacketModel.Models;
  using global::PacketModel.Services;

  using RalnoVan.Infrastructure.Events;
  using Infrastructure.Interfaces;
  using Infrastructure.ViewModels;

  [Export]
  public partial class NodeTree : IDisposable, IPartImportsSatisfiedNotification
  {
    private SubscriptionToken subFilter;

    private readonly IEventAggregator itsEventAggregator;

    private PacketFriendlyNameLookup packetFriendlyNameLookup;

    [Import]
    private ApAliasService apAliasService;

    [Import]
    private MacAddressService macAddressService;

    [Import]
    private ProcessingProgressNotifier processingProgressNotifier;

    [Import]
    private ProgressNotificationViewModel progressViewModel;

    private SubscriptionToken subApReplacementConfiguration;
    private SubscriptionToken subCloseMiniMode;
    private SubscriptionToken subClicked;

    private Node itsCurrentMasterNode;

    private Node itsHighlightedNode;

    private CancellationTokenSource itsCancellationTokenSource;

    /// <summary>
    /// Static, so a single count is shared by every NodeTree instance instead of one per tree.
    /// </summary>
    private static int itsTreeInstantiationCount;

    private readonly string itsTreeInstanceString;

    private readonly object itsBuildingTreeLock = new object();

    /// <summary>
    /// Makes the friendly-name lookup that the tree keeps, once its imports are set.
    /// </summary>
    public void OnImportsSatisfied()
    {
      packetFriendlyNameLookup = new PacketFriendlyNameLookup();
    }

    /// <summary>
    /// Cancels the tree building under way and releases its cancellation source.
    /// </summary>
    public void Dispose()
    {
      if (itsCancellationTokenSource != null)
      {
        // Cancel must run before Dispose, because cancelling a source that is already disposed
        // throws ObjectDisposedException.
        itsCancellationTokenSource.Cancel();
        itsCancellationTokenSource.Dispose();
        // Setting it to null makes a second Dispose skip this block instead of touching a disposed
        // source.
        itsCancellationTokenSource = null;
      }
    }
  }
}
