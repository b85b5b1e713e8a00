namespace RalnoVan.Infrastructure.Interfaces
{
    /// <summary>
    /// Communicates with other processes.
    /// </summary>
    public interface IProcessInterCommunication
    {
    }
}
