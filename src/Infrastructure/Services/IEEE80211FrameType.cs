namespace Infrastructure.Services
{
    /// <summary>
    /// The 802.11 frame subtypes, each valued as Wireshark's wlan.fc.type_subtype: the type times 16 plus the subtype.
    /// </summary>
    public enum IEEE80211FrameType
    {
        /// <summary>
        /// For example, Beacon 0x08 is type 0, subtype 8, and Acknowledgement 0x1D is type 1,
        /// subtype 13 (0x1D &gt;&gt; 4 = 1).
        /// </summary>
        AssociationRequest = 0x00,
        AssociationResponse = 0x01,
        ProbeRequest = 0x04,
        ProbeResponse = 0x05,
        Beacon = 0x08,
        Disassociation = 0x0A,
        Authentication = 0x0B,
        Deauthentication = 0x0C,
        Action = 0x0D,
        BlockAck = 0x19,
        RequestToSend = 0x1B,
        ClearToSend = 0x1C,
        Acknowledgement = 0x1D,
        Data = 0x20,
        Null = 0x24,
        QosData = 0x28,
        QosNull = 0x2C
    }
}
