// Stand-in for Prism for WPF (Microsoft.Practices.Prism), which NuGet does not serve here: the region manager as the code names it.
namespace Microsoft.Practices.Prism.Regions
{
    /// <summary>
    /// Manages the regions that views are shown in.
    /// </summary>
    public interface IRegionManager
    {
    }
}
