namespace RalnoVan.Realtek
{
    /// <summary>
    /// Writes pcap records.
    /// </summary>
    public class PcapRecordWriter
    {
    }
}
