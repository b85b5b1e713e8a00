namespace RalnoVan.Infrastructure.Events
{
    /// <summary>
    /// An event that carries a payload of the given type.
    /// </summary>
    public class CompositePresentationEvent<TPayload>
    {
    }
}
