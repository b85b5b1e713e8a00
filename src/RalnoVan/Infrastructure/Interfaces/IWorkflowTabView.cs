using Infrastructure.Enums;

namespace RalnoVan.Infrastructure.Interfaces
{
    /// <summary>
    /// A view shown as a workflow tab of the main window.
    /// </summary>
    public interface IWorkflowTabView
    {
        /// <summary>
        /// The workflow tab that the view is shown as.
        /// </summary>
        WorkflowItemsEnum ItsTabType { get; }
    }
}
