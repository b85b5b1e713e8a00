namespace RalnoVan.Infrastructure.Interfaces
{
    /// <summary>
    /// A view shown as a workflow tab of the main window.
    /// </summary>
    public interface IWorkflowTabView
    {
    }
}
