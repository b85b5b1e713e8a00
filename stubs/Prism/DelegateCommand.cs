// Stand-in for Prism for WPF (Microsoft.Practices.Prism), which NuGet does not serve here: a command as the code names it.
namespace Microsoft.Practices.Prism.Commands
{
    /// <summary>
    /// A command that calls delegates.
    /// </summary>
    public class DelegateCommand
    {
    }
}
