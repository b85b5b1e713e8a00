namespace PacketModel.Models
{
  /// <summary>
  /// Holds the collections of Wi-Fi devices seen in the packets.
  /// </summary>
  public class WiFiDeviceCollectionsContainer
  {
  }
}
