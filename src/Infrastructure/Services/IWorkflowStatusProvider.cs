namespace Infrastructure.Services
{
    /// <summary>
    /// Tells the status of the current workflow.
    /// </summary>
    public interface IWorkflowStatusProvider
    {
    }
}
