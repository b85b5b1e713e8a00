namespace RalnoVan.Realtek.Interfaces
{
    /// <summary>
    /// The native interface of a Realtek adapter.
    /// </summary>
    public interface IRealtekNative
    {
    }
}
