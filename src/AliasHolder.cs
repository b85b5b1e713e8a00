/// <summary>
/// Holds one alias string, set at construction and replaceable afterwards.
/// </summary>
internal class AliasHolder
{
    public string Alias { get; set; }

    public AliasHolder(string alias)
    {
        Alias = alias;
    }
}
