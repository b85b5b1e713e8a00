namespace Infrastructure.ViewModels
{
    /// <summary>
    /// The view model of a progress notification.
    /// </summary>
    public class ProgressNotificationViewModel
    {
    }
}
