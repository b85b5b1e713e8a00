namespace Wireshark
{
    /// <summary>
    /// A value of a Wireshark display-filter field, under the name that Wireshark gives it.
    /// </summary>
    public class WiresharkFieldInfo
    {
        /// <summary>
        /// The beacon subframe: management type 0, subtype 8, as wlan.fc.type_subtype gives it.
        /// </summary>
        public static readonly WiresharkFieldInfo BeaconSubframe = new WiresharkFieldInfo("0x08");

        private WiresharkFieldInfo(string wiresharkName)
        {
            WiresharkName = wiresharkName;
        }

        /// <summary>
        /// The text that Wireshark's display filters take for this value.
        /// </summary>
        public string WiresharkName { get; private set; }
    }
}
