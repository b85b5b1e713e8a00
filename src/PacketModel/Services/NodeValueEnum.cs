using System.Collections.Generic;

namespace PacketModel.Services
{
  /// <summary>
  /// Values run 0 to 19 in declaration order. Unformatted and formatted members sit in adjacent
  /// pairs from UnFormattedTime (2, 3) to FormattedRetryRate (8, 9). Inserting a member renumbers
  /// everything after it, so any int values already stored or cast would then map to different
  /// members.
  /// </summary>
  public enum NodeValueEnum : int
  {
    /// <summary>
    /// Value is in raw bytes
    /// </summary>
    Bytes,

    /// <summary>
    /// Value is packet count
    /// </summary>
    PacketCount,

    /// <summary>
    /// Value is unformatted
    /// </summary>
    UnFormattedTime,

    /// <summary>
    /// Value is formatted
    /// </summary>
    FormattedTime,

    /// <summary>
    /// Unformatted value
    /// </summary>
    UnFormattedMinimumDataRate,

    /// <summary>
    /// Formatted value
    /// </summary>
    FormattedMinimumDataRate,

    /// <summary>
    /// Unformatted value
    /// </summary>
    UnFormattedEffectiveDataRate,

    /// <summary>
    /// Formatted value
    /// </summary>
    FormattedEffectiveDataRate,

    /// <summary>
    /// Unformatted Value
    /// </summary>
    UnFormattedRetryRate,

    /// <summary>
    /// Formatted value
    /// </summary>
    FormattedRetryRate,

    /// <summary>
    /// Vendor image
    /// </summary>
    Image,

    /// <summary>
    /// Number of direct descents in the node tree
    /// </summary>
    ChildrenCount,

    /// <summary>
    /// Number of devices connected 1 level below node
    /// </summary>
    GrandChildrenCount,

    /// <summary>
    /// Actual channel number
    /// </summary>
    Channel,

    /// <summary>
    /// Formatted value
    /// </summary>
    FormattedInvalidPacketsPercentage,

    /// <summary>
    /// Values formatted
    /// </summary>
    FormattedChannels,

    /// <summary>
    /// Unformatted dictionary
    /// </summary>
    DataRatesDictionary,

    /// <summary>
    /// List of SSIDs
    /// </summary>
    SsidList,

    /// <summary>
    /// Number of devices connected 2 levels below node
    /// </summary>
    GreatGrandChildrenCount,

    /// <summary>
    /// AP alias
    /// </summary>
    ApAlias
  }
}
