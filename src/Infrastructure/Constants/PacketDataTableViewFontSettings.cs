namespace Infrastructure.Constants
{
    /// <summary>
    /// The font settings of the packet data table view.
    /// </summary>
    public static class PacketDataTableViewFontSettings
    {
    }
}
