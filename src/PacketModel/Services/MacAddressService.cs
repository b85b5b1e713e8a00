/*
 * A MEF-exported service that keeps a concurrent cache of MAC address objects keyed by 64-bit
 * values, along with an imported vendor generator.
 */
namespace PacketModel.Services
{
  using System.Collections.Concurrent;
  using System.ComponentModel.Composition;
  using System.Net.NetworkInformation;

  using RalnoVan.WiFi;
  using RalnoVan.WiFi.Interfaces;
  using RalnoVan.WiFi.Services;

  [Export]
  public class MacAddressService
  {
    /// <summary>
    /// Six bytes of 0xFF packed into a ulong, which gives the broadcast address FF:FF:FF:FF:FF:FF.
    /// </summary>
    public const ulong BROADCAST_ADDRESS_ULONG = 0xFFFFFFFFFFFF;

    private const int MAC_ADDRESS_LENGTH_IN_BYTES = 6;

    [Import]
    private VendorGenerator itsVendorGenerator;

    private readonly ConcurrentDictionary<ulong, IMacAddress> itsMacAddressDictionary;
  }
}
