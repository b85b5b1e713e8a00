namespace RalnoVan.WiFi.Interfaces
{
    /// <summary>
    /// A MAC address.
    /// </summary>
    public interface IMacAddress
    {
        /// <summary>
        /// The address as a number, its first byte the most significant of the six.
        /// </summary>
        ulong ToUlongValue();
    }
}
