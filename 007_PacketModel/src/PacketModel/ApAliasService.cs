using System.ComponentModel.Composition;

namespace PacketModel
{
    /// <summary>
    /// Keeps the aliases that the user gives access points.
    /// </summary>
    [Export]
    public class ApAliasService
    {
    }
}
