namespace Infrastructure.ViewModels
{
    /// <summary>
    /// Notifies of the progress of loading.
    /// </summary>
    public class LoadingProgressNotifier
    {
    }
}
