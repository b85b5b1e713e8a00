// Stand-in for Prism for WPF (Microsoft.Practices.Prism), which NuGet does not serve here:
// the hint by which views are ordered in a region.
using System;

namespace Microsoft.Practices.Prism.Regions
{
    /// <summary>
    /// Gives the order of a view among the views of a region.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ViewSortHintAttribute : Attribute
    {
        /// <summary>
        /// Creates the attribute with the sort hint.
        /// </summary>
        public ViewSortHintAttribute(string hint)
        {
            Hint = hint;
        }

        /// <summary>
        /// The sort hint.
        /// </summary>
        public string Hint { get; private set; }
    }
}
