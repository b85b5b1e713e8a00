namespace Infrastructure.ViewModels
{
    /// <summary>
    /// The default graphs of a dashboard.
    /// </summary>
    public class DefaultGraphPackage
    {
    }
}
