using System.Runtime.InteropServices;

namespace RalnoVan.PacketCaptureCommon
{
    public static class NativeMethods
    {
        public const int WM_COPYDATA = 0x004A;
        public const int NOTIFICATION_KEY_LENGTH = 100;
        public const int MESSAGE_SIZE_FIELD_LENGTH = 4;
        
        public enum NotificationType { CaptureStarted, CaptureStopped, CaptureException };

        // Using auto-layout is okay when one of the two communicating applications is on the same coding platform,
        // but when you deal with multiple platforms, you had better use explicit layout to make sure about how the fields are located in the memory.
        [StructLayout(LayoutKind.Sequential, Pack = 1)] // pack 1 means no padding
        public struct NotificationStruct
        {
            /// <summary>
            /// ByValTStr stores the string inline in a fixed NOTIFICATION_KEY_LENGTH characters;
            /// longer values are cut off to fit.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = NOTIFICATION_KEY_LENGTH)]
            public string notificationType;
            public int byteCount;
            public byte[] messageData;
        };

        /// <summary>
        /// Same header as NotificationStruct without the payload; with Pack = 1 and the default
        /// ANSI layout it marshals to 100 + 4 = 104 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)] // pack 1 means no padding
        public struct NotificationStructBase
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = NOTIFICATION_KEY_LENGTH)]
            public string notificationType;
            public int byteCount;
        };

        /// <summary>
        /// Field order must match the Win32 COPYDATASTRUCT layout.
        /// </summary>
        public struct CopyDataStruct
        {
            public nint dwData; // IntPtr is sized no matter what platform you're on; used for pointers and 
                                // handles that change sized 
            public int cbData;
            public nint lpData;
        };

        /// <summary>
        /// SendMessage blocks until the target window handles WM_COPYDATA, so lpData only needs to
        /// stay valid for the call.
        /// </summary>
        [DllImport("User32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern nint SendMessage(
            nint hWnd, // handle to destination window
            int msg, // message
            nint wParam, // first message parameter
            // we don't want it to be a long (which varies by platform)-- we want it to be a nint
            ref CopyDataStruct lParam // second message parameter
            );
   
    	[DllImport("user32.dll")]
		public static extern int SetForegroundWindow(nint hWnd);
		
		[DllImport("user32.dll")]
		public static extern int ShowWindowAsync(nint hWnd, int swCommand);
    }
}
