namespace JalteZa.Core
{
    /// <summary>
    /// A component that only annotates the diagram (text, shapes); it takes no part in a run.
    /// </summary>
    public interface IAnnotationComponent : IOrchestrationComponent
    {
    }
}
