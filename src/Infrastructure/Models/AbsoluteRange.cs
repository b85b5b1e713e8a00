namespace Infrastructure.Models
{
    /// <summary>
    /// A range given by its absolute start and end values.
    /// </summary>
    public class AbsoluteRange : AbstractRange
    {
    }
}
