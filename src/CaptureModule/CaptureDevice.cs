namespace CaptureModule
{
    /// <summary>
    /// A capture adapter.
    /// </summary>
    public class CaptureDevice
    {
    }
}
