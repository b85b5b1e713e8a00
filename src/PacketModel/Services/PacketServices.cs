/*
 * A static helper that holds shared tables of PHY rates and guard intervals, a start-of-year date
 * and a microsecond-resolution setting.
 */
namespace PacketModel.Services
{
  using System;

  using RalnoVan.WiFi;

  public static class PacketServices
  {
    private static readonly double[,] itsPhyRateArray;

    private static readonly double[] itsGlobalGuardIntervalArray;

    private static DateTime itsStartOfYear;

    public static byte MICROSECOND_RESOLUTION;

    private static UInt32[] itsNumArray;
  }
}
