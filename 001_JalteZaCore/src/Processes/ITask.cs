namespace JalteZa.Core.Processes
{
    /// <summary>
    /// A task drawn in a business model: a step of the business a person or system carries out.
    /// </summary>
    public interface ITask : IOrchestrationComponent
    {
    }
}
