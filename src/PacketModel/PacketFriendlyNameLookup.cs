/*
 * Keeps a vendor dictionary keyed by 64-bit values, a MEF-imported vendor generator and a
 * character array used for friendly-name lookups.
 */
namespace PacketModel
{
  using System.Collections.Generic;
  using System.ComponentModel.Composition;

  using RalnoVan.WiFi.Services;

  public class PacketFriendlyNameLookup
  {
    private readonly Dictionary<ulong, string> itsVendorDictionary;

    [Import]
    private VendorGenerator itsVendorGenerator;
    private char[] encryptedChars;
  }
}
