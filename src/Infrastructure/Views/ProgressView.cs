namespace Infrastructure.Views
{
    /// <summary>
    /// Shows progress.
    /// </summary>
    public class ProgressView
    {
    }
}
