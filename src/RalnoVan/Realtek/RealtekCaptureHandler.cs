/*
 * Declares the capture handler exported through MEF under the contract name
 * "RealtekCaptureHandler" as an ICaptureHandler, holding its constants, capture state and
 * fixed-size structs that mirror native record and descriptor layouts. The structs use sequential
 * layout with explicit sizes, so their fields map onto raw byte blocks by position when marshaled.
 * Fields keep shared state such as the cancellation source, the output writers, the device list
 * and the start time, with ItsLock declared for thread locking. Properties expose capability
 * flags, the get-only ones assignable only during construction, and the device list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using CaptureModule.Interfaces;
using RalnoVan.Realtek.Interfaces;
using CaptureModule.Services;
using CaptureModule;
using System.Threading;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using RalnoVan.Infrastructure.Interfaces;
using RalnoVan.WiFi;
using RalnoVan.WiFi.Interfaces;

namespace RalnoVan.Realtek
{
    [Export("RealtekCaptureHandler", typeof(ICaptureHandler))]
    public partial class RealtekCaptureHandler : ICaptureHandler
    {
        #region Constants/Enums/Statics
        /// <summary>
        /// A ulong is 8 bytes wide, the same count as VendorDeviceIdLength.
        /// </summary>
        private const ulong VendorDeviceId = 10270458950218656426UL;
        private const int OffsetOf12Bytes = 12;
        private const int VendorDeviceIdLength = 8;
        private const int VendorRadiotapLength = 36;

        /// <summary>
        /// These lengths equal declared struct sizes: 14 for RadioHeader, 20 for RecordHeader and
        /// TxDescriptor, and 4 for ByteQuad, where it sets the Size directly.
        /// </summary>
        private const int Reserved2HalfOfDescriptorLength = 14;
        private const int EndOfPackedStructMembers = 20;
        private const int ByteQuadLength = 4;

        private readonly LivePacketCounter ItsLivePacketCounter;
        private readonly IProcessInterCommunication ItsProcessInterCommunication;
        // All the Cancellation Token Sources
        private CancellationTokenSource ItsCancellationTokens;

        private List<CaptureDevice> ItsCaptureDevices;

        private readonly IRealtekNative ItsRealtekNative;

        private IBinaryWriter ItsNewCaptureFile;

        private object ItsAdapterHandler; // Holds a managed wrapper to the unmanaged object.

        private readonly DateTime ItsStartTime;

        //The object used for locking threads
        private readonly object ItsLock;
        private IAppSettingsAccessor ItsAppSettingsAccessor;

        private bool ItsNotYetWrittenStartWatch;
        private uint ItsConvertedPosixDateTime;

        private string ItsWifiInjectionFlag;
        private bool ItsStreamStarted;
        private bool ItsVendorRadiotapCollectionEnabled;

        /// <summary>
        /// Values are distinct powers of two so options combine with bitwise OR, e.g. Promiscuous |
        /// Monitor | Trim = 1 + 2 + 8 = 11, and each is tested by masking its bit.
        /// </summary>
        [Flags]
        private enum CaptureOptions : int
        {
            Promiscuous = 1,
            Monitor = 2,
            Filter = 4,
            Trim = 8,
            Verbose = 16
        }

        [Flags]
        private enum AdapterFlags : int
        {
            Enabled = 1
        }

        #endregion

        private struct Timestamp
        {
            internal uint Seconds;
            internal uint Microseconds;
        }

        /// <summary>
        /// Fields add up to 8 + 4 + 4 + 2 = 18 bytes; Size = 20 pads the struct to a 20-byte block,
        /// matching EndOfPackedStructMembers.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 20)]
        private struct RecordHeader
        {
            internal Timestamp timestamp;
            internal int Length;
            internal int CapturedLength;
            internal short Flags;
        }

        #region Vendor Radiotap Header

        /// <summary>
        /// ByValArray marshals reserved inline as two shorts (4 bytes), so Version (2) plus 4 plus
        /// eight single bytes comes to exactly 14.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 14)]
        private struct RadioHeader
        {
            internal short Version;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            private short[] reserved;
            internal byte Rate;
            internal byte Channel;
            internal byte Signal;
            internal byte Noise;
            internal byte Antenna;
            private byte reserved2;
            internal byte Quality;
            internal byte Status;
        }

        /// <summary>
        /// Four ushorts (8 bytes), three bytes and one padding byte place Timestamp at offset 12,
        /// equal to OffsetOf12Bytes, and Sequence at 16, ending at 20.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 20)]
        private struct TxDescriptor
        {
            internal ushort FirstWord;
            internal ushort SecondWord;
            internal ushort ThirdWord;
            internal ushort FourthWord;
            internal byte FirstByte;
            internal byte SecondByte;
            internal byte ThirdByte;
            private byte padding;
            internal uint Timestamp;
            internal uint Sequence;
        }

        [StructLayout(LayoutKind.Sequential, Size = ByteQuadLength)]
        private struct ByteQuad
        {
            internal byte First;
            internal byte Second;
            internal byte Third;
            internal byte Fourth;
        }
        #endregion

        #region Properties
        /// <summary>
        /// The private setter means only this class assigns the capture file name.
        /// </summary>
        public string ItsCaptureFileName { get; private set; }
        /// <summary>
        /// Checks if we have started the capture
        /// </summary>
        public bool ItsCaptureActiveFlag { get; private set; }

        /// <summary>
        /// Is Bonding Supported on this Adapter
        /// </summary>
        public bool ItsBondingSupportedFlag { get; }

        /// <summary>
        /// Is trimming supported on this Adapter
        /// </summary>
        public bool ItsTrimmingSupportedFlag { get; }

        /// <summary>
        /// Is Automatic Channel Width supported on this Adapter (Sets 20/40/80)
        /// </summary>
        public bool ItsAutoChannelWidthFlag { get; }

        /// <summary>
        /// Get or Set the Data packet trimming flag
        /// </summary>
        public bool ItsTrimDataPacketsFlag { get; set; }

        /// <summary>
        /// Get the Priority of this adapter
        /// </summary>
        public int ItsPriority { get; }

        /// <summary>
        /// Do we support multiple capture streams (Say for combo cards):
        /// </summary>
        public bool ItsSupportsMultipleCaptureStreamsFlag { get; }

        public IBinaryWriter ItsBinaryWriter { get; set; }

        /// <summary>
        /// Returns the ItsCaptureDevices list itself, not a copy, so callers share and can change
        /// the handler's list.
        /// </summary>
        public List<CaptureDevice> ItsAdapterList
        {
            get
            {
                return ItsCaptureDevices;
            }
        }
        #endregion
    }
}
