namespace CaptureModule.Services
{
    /// <summary>
    /// Counts the packets of a live capture.
    /// </summary>
    public class LivePacketCounter
    {
    }
}
