namespace Filters.Models
{
    /// <summary>
    /// A tab element shown in the header of the main window.
    /// </summary>
    public interface IHeaderTabElement
    {
    }
}
