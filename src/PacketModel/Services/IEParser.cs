namespace PacketModel.Services
{
#region Using Directives

using System;

using Infrastructure.Interfaces;

using RalnoVan.WiFi;
#endregion

  public static class IEParser
  {
    private const int SHORT_PREAMBLE_LENGTH = 10;

    #region Predefined Constants
    /// <summary>
    /// 128 is 0x80, bit 7 counting the least significant bit as 0.
    /// </summary>
    private const byte BIT_7_MASK = 128;
    private const byte IE_EXTENSION = 127;

    /// <summary>
    /// Each extension value has a single bit set, so a bitwise AND can test them.
    /// </summary>
    private const byte IE_EXT_BYTE_LCI = 1;
    private const byte IE_EXT_BYTE_CIVIC_LOCATION = 2;
    private const byte BIT_1_MASK = 2;
    private const byte IE_EXT_BYTE_ECSA = 4;
    private const byte IE_EXT_BYTE_FTM_PARAMETERS = 32;
    private const byte IE_EXT_BYTE_FTM = 64;

    /// <summary>
    /// The size of an OUI in bytes as int
    /// </summary>
    private const byte OUI_LENGTH_IN_BYTES_INT = 3;

    /// <summary>
    /// The size of an OUI in bytes as byte
    /// </summary>
    private const byte OUI_LENGTH_IN_BYTES_BYTE = sizeof(byte) * OUI_LENGTH_IN_BYTES_INT;

    private const byte IE_OFFSET_LENGTH = 0;

    private const byte IE_OFFSET_IE = 1;

    /// <summary>
    /// The header is the length byte at offset 0 and the ID byte at offset 1, so the body starts at
    /// offset 2.
    /// </summary>
    private const byte IE_HEADER_SIZE = 2;

    private const byte BYTE_OFFSET_3 = 3;

    private const byte BIT_5_MASK = 32;

    private const byte BIT_6_MASK = 64;

    private const byte LENGTH_10 = 10;

    private const byte LENGTH_16 = 16;

    private const byte SIZE_6 = 6;

    private const byte SIZE_6_BYTE = 6;

    /// <summary>
    /// Byte pointer shift to check IE ID
    /// </summary>
    private const byte IE_ID_SHIFT = 7;

    /// <summary>
    /// 0x80000000000 is 2^43, so only bit 43 of the 64-bit value is set.
    /// </summary>
    private const UInt64 BIT_43_VALUE = 0x80000000000UL;

    public static readonly double[] DATA_RATE_LGI_LOOKUP_TABLE;

    public static readonly double[] DATA_RATE_SGI_LOOKUP_TABLE;
    #endregion
  }
}
