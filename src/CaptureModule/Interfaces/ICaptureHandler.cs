namespace CaptureModule.Interfaces
{
    /// <summary>
    /// Captures packets from an adapter.
    /// </summary>
    public interface ICaptureHandler
    {
    }
}
