namespace JalteZa.Core
{
    /// <summary>
    /// Workflow component that joins branches of a workflow model again.
    /// </summary>
    public interface IWorkflowMergeComponent : IOrchestrationComponent
    {
    }
}
