namespace PacketModel.Models
{
  /// <summary>
  /// The range of time that a set of packets spans.
  /// </summary>
  public class DateRange
  {
  }
}
