namespace Infrastructure.Models
{
    /// <summary>
    /// A range of values that a slidie selects.
    /// </summary>
    public abstract class AbstractRange
    {
    }
}
