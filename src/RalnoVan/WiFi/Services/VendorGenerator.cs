namespace RalnoVan.WiFi.Services
{
    /// <summary>
    /// Finds the vendor of a MAC address.
    /// </summary>
    public class VendorGenerator
    {
    }
}
