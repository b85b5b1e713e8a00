namespace FilterProps
{
    /// <summary>
    /// A collection of filters over items of the given type.
    /// </summary>
    public class FilterCollection<T>
    {
    }
}
