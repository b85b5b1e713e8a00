namespace PacketModel.Models
{
  /// <summary>
  /// Members come in ascending/descending pairs numbered from 0, so each ascending member is even
  /// and its descending partner is the next odd value. Inserting one member shifts every later
  /// value.
  /// </summary>
  public enum ChildSortDirectionEnum
  {
    /// <summary>
    /// Looks at the MAC addresses
    /// </summary>
    MacAscending = 0,

    MacDescending,

    /// <summary>
    /// Looks at AP aliases
    /// </summary>
    ApAliasAscending,

    ApAliasDescending,

    /// <summary>
    /// Looks at SSIDs
    /// </summary>
    SsidAscending,

    SsidDescending,

    /// <summary>
    /// Sorts on the time
    /// </summary>
    TimeAscending,

    TimeDescending,

    /// <summary>
    /// Sorts on bytes
    /// </summary>
    ByteCountAscending,

    ByteCountDescending,

    /// <summary>
    /// Sorts node names, not MACs
    /// </summary>
    NameAscending,

    NameDescending,

    /// <summary>
    /// Sorts based on child count
    /// </summary>
    ChildrenCountAscending,

    ChildrenCountDescending,

    /// <summary>
    /// Looks at node's data rate
    /// </summary>
    DataRateAscending,

    DataRateDescending,

    /// <summary>
    /// Sorts based on packet count
    /// </summary>
    PacketCountAscending,

    PacketsCountDescending,

    /// <summary>
    /// Sorts based on retry rate
    /// </summary>
    RetryRateAscending,

    RetryRateDescending,

    /// <summary>
    /// Sorts based on channel number
    /// </summary>
    ChannelAscending,

    ChannelDescending,

    /// <summary>
    /// Sorts based on channel count
    /// </summary>
    ChannelsAscending,

    ChannelsDescending,

    /// <summary>
    /// Sort based on grandchild count
    /// </summary>
    GrandChildrenCountAscending,

    GrandChildrenCountDescending, 

    /// <summary>
    /// Unknown is last, at 26, and has no ascending or descending partner.
    /// </summary>
    Unknown
  }
}
