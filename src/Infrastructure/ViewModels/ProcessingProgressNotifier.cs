namespace Infrastructure.ViewModels
{
    /// <summary>
    /// Notifies of the progress of packet processing.
    /// </summary>
    public class ProcessingProgressNotifier
    {
    }
}
