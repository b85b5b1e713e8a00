namespace Infrastructure.Services
{
    /// <summary>
    /// The 802.11 frame types, by the two type bits of the frame control field.
    /// </summary>
    public enum IEEE80211FrameSupertype
    {
        /// <summary>
        /// Each value equals an IEEE80211FrameType value shifted right by four bits.
        /// </summary>
        Management = 0,
        Control = 1,
        Data = 2
    }
}
