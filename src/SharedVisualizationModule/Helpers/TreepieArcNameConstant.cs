namespace SharedVisualizationModule.Helpers
{
    /// <summary>
    /// The names of the arcs of a treepie.
    /// </summary>
    public static class TreepieArcNameConstant
    {
        /// <summary>
        /// ValueFromArcDataConverter squares the bounds only for names in this list, and throws for
        /// any other name.
        /// </summary>
        public const string PACKET_MANAGEMENT_ARC = "PacketManagementArc";
        public const string DATA_FRAME_RXED_ARC = "DataFrameRxedArc";
        public const string MANAGEMENT_FRAME_RXED_ARC = "ManagementFrameRxedArc";
        public const string CONTROL_FRAME_RXED_ARC = "ControlFrameRxedArc";
        public const string UNDECODED = "Undecoded";
    }
}
