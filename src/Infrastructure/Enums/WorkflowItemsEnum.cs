namespace Infrastructure.Enums
{
    /// <summary>
    /// The workflow tabs of the main window.
    /// </summary>
    public enum WorkflowItemsEnum
    {
        PacketsWorkflow
    }
}
