namespace JalteZa.Core
{
    /// <summary>
    /// Raised when a component is added to a component model.
    /// </summary>
    public delegate void ComponentAdded(IComponentModel model, IOrchestrationComponent component);
}
