namespace RalnoVan.Realtek.Interfaces
{
    /// <summary>
    /// Writes captured bytes to a file.
    /// </summary>
    public interface IBinaryWriter
    {
    }
}
