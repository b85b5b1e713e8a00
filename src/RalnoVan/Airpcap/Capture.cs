/*
 * Keeps capture state in static IntPtr handles that start at IntPtr.Zero and are shared across the
 * sealed class, along with a private stage enum and size constants.
 */
namespace RalnoVan.Airpcap
{
    using System;

    public sealed class Capture
    {
        private static IntPtr ItsInterface = IntPtr.Zero;

        private static IntPtr ItsGroupInterface = IntPtr.Zero;

        private static IntPtr ItsHandle = IntPtr.Zero;
        private static IntPtr ItsEvent = IntPtr.Zero;
        private static IntPtr ItsBuffer = IntPtr.Zero;

        /// <summary>
        /// This is a static getter-only auto-property with no initializer, so it stays null unless
        /// a static constructor assigns it.
        /// </summary>
        public static byte[] ItsCurrentPacketData { get; }

        /// <summary>
        /// The stages start at 1, so default(CaptureStage), which is 0, matches no named stage.
        /// </summary>
        private enum CaptureStage
        {
            Stage1 = 0x1,
            Stage2 = 0x2,
            Stage3 = 0x3,
            Stage4 = 0x4
        }

        #region Members

        private const int ItsShortFilter = 192;

        private const int ItsHeaderSize = 127;

        private const int ItsWifiHeaderSize = 105;

        #endregion
    }
}
