namespace PacketModel.Services
{
  /// <summary>
  /// Parses pcap capture files.
  /// </summary>
  public class CSharpPcapParserService
  {
  }
}
