namespace PacketModel
{
    /// <summary>
    /// The packets that fall in one slice of time.
    /// </summary>
    public class PacketTimeBucket
    {
    }
}
