namespace RalnoVan.Infrastructure.Windows.MenuManager
{
    /// <summary>
    /// Manages the menus of the main window.
    /// </summary>
    public interface IMenuService
    {
    }
}
