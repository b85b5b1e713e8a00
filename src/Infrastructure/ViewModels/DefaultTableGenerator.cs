namespace Infrastructure.ViewModels
{
    /// <summary>
    /// Generates a dashboard's table in the default way.
    /// </summary>
    public class DefaultTableGenerator
    {
    }
}
