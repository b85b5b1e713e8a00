/*
 * Exports the opener to MEF under the IPacketCaptureFileOpener contract and holds a parser service
 * in a read-only field.
 */
namespace PacketModel
{
  using System.ComponentModel.Composition;
  using Infrastructure.Interfaces;
  using global::PacketModel.Services;

  [Export(typeof(IPacketCaptureFileOpener))]
  public partial class PacketCaptureFileOpener : IPacketCaptureFileOpener
  {
    private readonly CSharpPcapParserService parserService;
  }
}
