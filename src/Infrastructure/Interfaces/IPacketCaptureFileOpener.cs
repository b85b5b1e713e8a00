namespace Infrastructure.Interfaces
{
    /// <summary>
    /// Opens a packet capture file.
    /// </summary>
    public interface IPacketCaptureFileOpener
    {
    }
}
