/*
 * Declares the native entry points of kernel32, wpcap (libpcap) and airpcap, plus the structs they
 * take, with no managed logic of its own. A capture handle from PcapOpen, PcapOpenLive or
 * PcapOpenDead is what the dump and read calls take, and PcapGetAirpcapHandle lets the airpcap.dll
 * calls configure an adapter opened through wpcap. Native lists from PcapFindAllDevs or
 * AirpcapGetDeviceList must be freed with their matching free call, and a dumper goes from open
 * through PcapDump and PcapDumpFlush to PcapDumpClose.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace RalnoVan.Airpcap
{
    /// <summary>
    /// Holds only static extern methods and nested structs, so it is used without creating an
    /// instance.
    /// </summary>
    public sealed class AirpcapApi
    {
        #region KERNEL32.dll

        /// <summary>
        /// SetLastError lets Marshal.GetLastWin32Error report why a wait failed; the event handle
        /// from AirpcapGetReadEvent is one handle this can wait on.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "WaitForSingleObject", SetLastError = true)]
        internal extern static uint WaitForSingleObject(IntPtr hHandle, uint dwMilliseconds);

        [DllImport("kernel32")]
        public extern static bool FreeLibrary(IntPtr hLibModule);

        /// <summary>
        /// CharSet.Auto selects the wide-character LoadLibraryW on Windows; a zero result means the
        /// load failed, and each successful load should be matched by one FreeLibrary.
        /// </summary>
        [DllImport("kernel32", CharSet = CharSet.Auto)]
        public extern static IntPtr LoadLibrary(string lpLibFileName);

        #endregion

        #region wpcap.dll

        /// <summary>
        /// errbuf is written by native code, so it needs capacity for the full error message; a
        /// zero return means the open failed.
        /// </summary>
        [DllImport("wpcap.dll", EntryPoint = "pcap_open", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        internal extern static nint PcapOpen(string source, int snaplen, short flags, short read_timeout, nint auth, StringBuilder errbuf);

        /// <summary>
        /// The handle is not bound to any adapter; it can be passed to PcapDumpOpen to write a
        /// capture file with the given link type and snaplen.
        /// </summary>
        [DllImport("wpcap.dll", EntryPoint = "pcap_open_dead", CallingConvention = CallingConvention.Cdecl)]
        internal extern static nint PcapOpenDead(int linktype, int snaplen);

        /// <summary>
        /// A nonzero promisc enables promiscuous mode, and read_timeout is in milliseconds.
        /// </summary>
        [DllImport("wpcap.dll", EntryPoint = "pcap_open_live", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        internal extern static nint PcapOpenLive(string source, int snaplen, short promisc, short read_timeout, StringBuilder errbuf);

        [DllImport("wpcap.dll", EntryPoint = "pcap_close", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void PcapClose(IntPtr p);

        /// <summary>
        /// The adapter handle supplies the link type and snaplen written into the file header; a
        /// zero return means failure.
        /// </summary>
        [DllImport("wpcap.dll", EntryPoint = "pcap_dump_open", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        internal extern static nint PcapDumpOpen(nint adapter, string filename);

        /// <summary>
        /// Returns 0 on success and -1 on error.
        /// </summary>
        [DllImport("wpcap.dll", EntryPoint = "pcap_dump_flush", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int PcapDumpFlush(nint dumper);

        /// <summary>
        /// pkt_header and pkt_data take the pointers PcapNextEx yields, so a captured packet can be
        /// written without copying it into managed memory.
        /// </summary>
        [DllImport("wpcap.dll", EntryPoint = "pcap_dump", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void PcapDump(nint dumper, nint pkt_header, nint pkt_data);

        [DllImport("wpcap.dll", EntryPoint = "pcap_dump_close", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void PcapDumpClose(nint dumper);

        /// <summary>
        /// Returns the AirPcap adapter behind a wpcap handle, or zero when the handle is not an
        /// AirPcap device.
        /// </summary>
        [DllImport("wpcap.dll", EntryPoint = "pcap_get_airpcap_handle", CallingConvention = CallingConvention.Cdecl)]
        internal extern static nint PcapGetAirpcapHandle(nint p);

        /// <summary>
        /// Returns 1 for a packet, 0 on read timeout, -1 on error and -2 at the end of a savefile;
        /// the two pointers refer to libpcap's buffer and stay valid only until the next call or
        /// close.
        /// </summary>
        [DllImport("wpcap.dll", EntryPoint = "pcap_next_ex", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int PcapNextEx(nint p, ref nint pkt_header, ref nint pkt_data);

        [DllImport("wpcap.dll", EntryPoint = "pcap_perror", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        internal extern static void PcapPerror(nint p, StringBuilder prefix);

        /// <summary>
        /// Being private, only code in this class can call it; alldevs receives the head of a
        /// native linked list, and -1 means failure with the reason in errbuf.
        /// </summary>
        [DllImport("wpcap.dll", EntryPoint = "pcap_findalldevs", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        extern private static int PcapFindAllDevs(ref nint alldevs, StringBuilder errbuf);

        [DllImport("wpcap.dll", EntryPoint = "pcap_freealldevs", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void PcapFreeAllDevs(nint alldevs);

        [DllImport("wpcap.dll", EntryPoint = "pcap_set_datalink", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        internal extern static int PcapSetDatalink(nint p, int dlt);

        /// <summary>
        /// Returns a pointer to a static native string, read with Marshal.PtrToStringAnsi and never
        /// freed.
        /// </summary>
        [DllImport("wpcap.dll", EntryPoint = "pcap_lib_version", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        internal extern static nint PcapLibVersion();

        #endregion

        #region airpcap.dll

        [DllImport("airpcap.dll", EntryPoint = "AirpcapClose", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void AirpcapClose(nint AdapterHandle);

        /// <summary>
        /// Converts a frequency in MHz to a channel number, for example 2412 gives channel 1 and
        /// 2437 gives channel 6 in the 2.4 GHz band.
        /// </summary>
        [DllImport("airpcap.dll", EntryPoint = "AirpcapConvertFrequencyToChannel", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void AirpcapConvertFrequencyToChannel(uint Frequency, ref uint ChannelNum, ref uint FrequencyType);

        [DllImport("airpcap.dll", EntryPoint = "AirpcapConvertChannelToFrequency", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void AirpcapConvertChannelToFrequency(uint ChannelNum, ref uint Frequency);

        [DllImport("airpcap.dll", EntryPoint = "AirpcapFreeDeviceList", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void AirpcapFreeDeviceList(nint AdapterHandle);

        [DllImport("airpcap.dll", EntryPoint = "AirpcapGetDeviceList", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.Bool)]
        internal extern static bool AirpcapGetDeviceList(ref nint Devices, StringBuilder Err);

        /// <summary>
        /// hEvent receives a Win32 event that is signalled when data is ready to read.
        /// </summary>
        [DllImport("airpcap.dll", CharSet = CharSet.Ansi, EntryPoint = "AirpcapGetReadEvent", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.Bool)]
        internal extern static bool AirpcapGetReadEvent(nint AdapterHandle, ref nint hEvent);

        [DllImport("airpcap.dll", CharSet = CharSet.Ansi, EntryPoint = "AirpcapOpen", CallingConvention = CallingConvention.Cdecl)]
        internal extern static nint AirpcapOpen(string Name, StringBuilder Err);

        [DllImport("airpcap.dll", EntryPoint = "AirpcapSetDeviceChannel", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void AirpcapSetDeviceChannel(nint AdapterHandle, int Channel);

        /// <summary>
        /// ExtChannel selects the 40 MHz extension channel: -1 below, 0 none, +1 above.
        /// </summary>
        [DllImport("airpcap.dll", EntryPoint = "AirpcapSetDeviceChannelEx", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void AirpcapSetDeviceChannelEx(nint AdapterHandle, ChannelInfo Info);

        [DllImport("airpcap.dll", EntryPoint = "AirpcapGetDeviceChannelEx", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.Bool)]
        internal extern static bool AirpcapGetDeviceChannelEx(nint AdapterHandle, ref ChannelInfo Info);

        /// <summary>
        /// When true, frames delivered include the 4-byte 802.11 frame check sequence at their end.
        /// </summary>
        [DllImport("airpcap.dll", EntryPoint = "AirpcapSetFcsPresence", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.Bool)]
        internal extern static bool AirpcapSetFcsPresence(nint AdapterHandle, [MarshalAs(UnmanagedType.Bool)] bool isFcsPresent);

        [DllImport("airpcap.dll", EntryPoint = "AirpcapSetLinkType", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.Bool)]
        internal extern static bool AirpcapSetLinkType(nint AdapterHandle, int LinkType);

        [DllImport("airpcap.dll", EntryPoint = "AirpcapStoreCurConfigAsAdapterDefault", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.Bool)]
        internal extern static bool AirpcapStoreCurConfigAsAdapterDefault(nint AdapterHandle);

        #endregion

        #region IEEE 802.11 Frame Types

        /// <summary>
        /// Maps the two bytes of the 802.11 frame control field; in the first byte, bits 2-3 hold
        /// the type and bits 4-7 the subtype, so 0x80 is a management frame of subtype 8, a beacon.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct HEADER
        {
            public byte FrameTypeSubType;
            public byte FrameFlags;
        }

        #endregion
        #region structs

        /// <summary>
        /// Laid out as 4 + 1 + 3 bytes, 8 in all; ExtraData is marshalled as exactly 3 bytes
        /// inline, so it must hold three elements when passed.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        internal struct ChannelInfo
        {
            public uint Frequency;
            public sbyte ExtChannel;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] ExtraData;
        };
        /// <summary>
        /// Sequential layout pads three bytes after Channel, so Timestamp sits at offset 4.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        internal struct PacketData
        {
            public sbyte Channel;
            public uint Timestamp;
            public byte[] Data;
        };
        [StructLayout(LayoutKind.Sequential)]
        internal struct DeviceInfo
        {
            public nint Handle;
            public string Name;
            public string Description;
        };
        #endregion
        #region export-structs

        /// <summary>
        /// String fields in a sequential struct marshal as ANSI char pointers; on 64-bit, Handle,
        /// Name, Description and Reserved sit at offsets 0, 8, 16 and 24, and Flags at offset 32.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        internal struct AdapterDetails
        {
            public nint Handle;
            public string Name;
            public string Description;
            public nint Reserved;
            public uint Flags;
        }

        #endregion

    }
}
