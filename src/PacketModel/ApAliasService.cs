namespace PacketModel
{
  using System.ComponentModel.Composition;

  /// <summary>
  /// Keeps the aliases that the user gives access points.
  /// </summary>
  [Export]
  public class ApAliasService
  {
  }
}
