namespace Infrastructure.Enums
{
    /// <summary>
    /// The kinds of value that a treepie shows.
    /// </summary>
    public enum TreepieTypeEnum
    {
        IsNone
    }
}
