namespace Infrastructure.Interfaces
{
    /// <summary>
    /// The details of one BSSID (access point radio).
    /// </summary>
    public interface IBssidDetails
    {
    }
}
