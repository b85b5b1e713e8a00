namespace PacketModel
{
  using System.Collections.Generic;
  using Infrastructure.Enums;

  /// <summary>
  /// The packets that fall in one slice of time.
  /// </summary>
  public class PacketTimeBucket
  {
    /// <summary>
    /// The value of the slice for each kind of value that a treepie shows.
    /// </summary>
    public IDictionary<TreepieTypeEnum, double> ItsValues { get; } = new Dictionary<TreepieTypeEnum, double>();
  }
}
