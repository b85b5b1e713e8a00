// Stand-in for Prism for WPF (Microsoft.Practices.Prism), which NuGet does not serve here:
// an object that knows whether it is active.
using System;

namespace Microsoft.Practices.Prism
{
    /// <summary>
    /// An object that knows whether it is active.
    /// </summary>
    public interface IActiveAware
    {
        /// <summary>
        /// Whether the object is active.
        /// </summary>
        bool IsActive { get; set; }

        /// <summary>
        /// Raised when IsActive changes.
        /// </summary>
        event EventHandler IsActiveChanged;
    }
}
