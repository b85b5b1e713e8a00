using System;

namespace RalnoVan.Infrastructure.Windows.Bootup
{
    /// <summary>
    /// Marks a module definition that the shell loads, with the module's identity.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class RalnoVanModuleAttribute : Attribute
    {
        /// <summary>
        /// Creates the attribute for the module definition of the given type.
        /// </summary>
        public RalnoVanModuleAttribute(Type moduleType)
        {
            // The type is stored as given, with no check for null.
            ModuleType = moduleType;
        }

        /// <summary>
        /// The type of the module definition.
        /// </summary>
        public Type ModuleType { get; private set; }

        /// <summary>
        /// The module's identity, as a GUID string.
        /// </summary>
        public string Guid { get; set; }
    }
}
