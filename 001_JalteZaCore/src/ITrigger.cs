namespace JalteZa.Core
{
    /// <summary>
    /// A trigger: a component that is not on the flow of a model but is run when its event occurs (exception, hanging path, log, report, state).
    /// </summary>
    public interface ITrigger : IOrchestrationComponent
    {
    }
}
