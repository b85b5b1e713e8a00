namespace RalnoVan.Infrastructure.Events
{
    /// <summary>
    /// Hands events from the parts that publish them to the parts that subscribe to them.
    /// </summary>
    public interface IEventAggregator
    {
    }
}
