// Stand-in for Prism for WPF (Microsoft.Practices.Prism), which NuGet does not serve here: a module's marker.
namespace Microsoft.Practices.Prism.Modularity
{
    /// <summary>
    /// A module that the shell loads.
    /// </summary>
    public interface IModule
    {
    }
}
