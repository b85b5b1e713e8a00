using System;
using System.Runtime.Versioning;
using System.Threading;
using RalnoVan.Realtek.Interfaces;
using RalnoVan.WiFi;
using RalnoVan.WiFi.Interfaces;

namespace RalnoVan.Realtek
{
    public partial class PcapWriterService : IDisposable
    {
        public string ItsCaptureFileName { get; set; }

        #region Constants

        /* Logical Link Control */
        private const ushort PacketLength = 32;             /* Length of snap header */
        private const ushort PacketLlcLength = 24;          /* Length of llc header */
        private const ushort PacketUdpLength = 36;          /* Length of udp header */
        private const ushort PacketPlcpLength = 0;          /* Length of plcp if(PLCPHEADER) */
        private const byte PacketIpProtocol = 0;
        private const int PacketPriority = 12;              /* Length of priority if(QOS) */
        private const int PacketVlanTag = 4;                /* Vlan Tag */
        private const int PacketProtocolTypeAddress = 24;   /* LLC Type Address */
        private const uint PacketIpAddressSource = 128;
        private const uint PacketIpAddressDestination = 0;       /* Destination must be all zeroes */
        private const int PacketBufferCount = 100;
        #endregion

        #region Fields
        private DateTime itsRunTime;
        private CancellationTokenSource ItsCancellationTokens;
        private IMacAddress ItsSourceMacAddress;
        private string ItsSourceOui;
        private PcapRecordWriter ItsRecordWriter;
        #endregion

        #region IDisposable

        /// <summary>
        /// Cancels the writing under way and releases its cancellation source.
        /// </summary>
        public void Dispose()
        {
            if (ItsCancellationTokens != null)
            {
                // Cancel comes before Dispose so that listeners on the token see the cancellation;
                // calling Cancel after Dispose would throw.
                ItsCancellationTokens.Cancel();
                ItsCancellationTokens.Dispose();
                // Setting the field to null makes a second Dispose call do nothing.
                ItsCancellationTokens = null;
            }
        }

        #endregion
    }
}
