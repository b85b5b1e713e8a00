// Stand-in for Prism for WPF (Microsoft.Practices.Prism), which NuGet does not serve here:
// names a module that must be loaded before the one it marks.
using System;

namespace Microsoft.Practices.Prism.Modularity
{
    /// <summary>
    /// Names a module that the marked module depends on.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class ModuleDependencyAttribute : Attribute
    {
        /// <summary>
        /// Creates the attribute for the named module.
        /// </summary>
        public ModuleDependencyAttribute(string moduleName)
        {
            ModuleName = moduleName;
        }

        /// <summary>
        /// The name of the module depended on.
        /// </summary>
        public string ModuleName { get; private set; }
    }
}
