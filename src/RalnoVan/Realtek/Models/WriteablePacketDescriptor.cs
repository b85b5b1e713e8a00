using Infrastructure.Models;

namespace RalnoVan.Realtek.Models
{
    /// <summary>
    /// A PacketDescriptor that can be written to disk.
    /// </summary>
    public class WriteablePacketDescriptor : ManagedPacketDescriptor
    {
        private byte[] itsPacketBytes;

        public byte[] ItsPacketBytes
        {
            get { return itsPacketBytes; }
            // The array is stored as given, not copied, so later changes by the caller show here.
            set { itsPacketBytes = value; }
        }
    }
}
