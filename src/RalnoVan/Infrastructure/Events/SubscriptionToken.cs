namespace RalnoVan.Infrastructure.Events
{
    /// <summary>
    /// Identifies one subscription to an event.
    /// </summary>
    public class SubscriptionToken
    {
    }
}
