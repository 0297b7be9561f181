namespace JalteZa.Core.Processes
{
    /// <summary>
    /// A process (brivoron) drawn in a business model, standing for an automated process model.
    /// </summary>
    public interface IBrivoron : IOrchestrationComponent
    {
    }
}
