using Infrastructure.Services;

namespace Infrastructure.Models
{
    /// <summary>
    /// A packet descriptor made and kept by managed code.
    /// </summary>
    public class ManagedPacketDescriptor : CorePacketDescriptor
    {
    }
}
