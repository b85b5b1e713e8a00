/*
 * Holds the settings and live state for a capture handler that MEF exports as an ICaptureHandler.
 * The state includes adapter lists, bonding and trimming settings, a cancellation source and
 * connection status. Private fields sit beside public properties, and the two groups are separate
 * members with no links between them in this class.
 */
namespace RalnoVan.Airpcap
{
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using CaptureModule;
    using CaptureModule.Interfaces;
    using CaptureModule.Services;

    /// <summary>
    /// Importers can pick this handler out of several ICaptureHandler exports by this contract
    /// name, so changing the string breaks any import that asks for it.
    /// </summary>
    [Export("AirpcapCaptureHandler", typeof(ICaptureHandler))]
    public class AirpcapCaptureHandler : ICaptureHandler
    {
        /// <summary>
        /// The doubled backslashes are C# escapes; the runtime value starts with the Win32 device
        /// prefix of two backslashes, a dot and a backslash.
        /// </summary>
        private const string FirstDeviceString = "\\\\.\\airpcap_any";
        /// <summary>
        /// Readonly, so it can only be set here or in a constructor.
        /// </summary>
        private readonly LivePacketCounter ItsLivePacketCounter;
        private List<CaptureDevice> ItsAdapterDeviceList;
        private int ItsNumberOfAdaptersToUse;
        private bool ItsBondingStatus;
        private readonly bool ItsLeaveSaveChangesPromptUp;
        private System.Threading.CancellationTokenSource ItsCancelCapture;
        private List<string> ItsInterfacesFromUser;
        private string ItsUnitIdString;
        private bool ItsCurrentlyConnecting;

        public List<CaptureDevice> ItsAdapterList { get; }

        public int ItsBondingValue { get; set; }

        public bool ItsBondingSupportedFlag { get; }

        public bool ItsAutoChannelWidthFlag { get; }

        public int ItsPriority { get; }

        public bool ItsSupportsMultipleCaptureStreamsFlag { get; }

        /// <summary>
        /// The private setters mean only this class can change the file name and the active flag.
        /// </summary>
        public string ItsCaptureFileName { get; private set; }
        public bool ItsCaptureActiveFlag { get; private set; }

        public bool ItsTrimmingSupportedFlag { get; }

        public bool ItsTrimDataPacketsFlag { get; set; }
    }
}
