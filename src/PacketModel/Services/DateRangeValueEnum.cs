/*
 * Names the three parts of a date range: start, end and duration.
 */
namespace PacketModel.Services
{
  public enum DateRangeValueEnum
  {
    StartTime,

    EndTime,

    Duration
  }
}
