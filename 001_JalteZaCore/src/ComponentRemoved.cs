namespace JalteZa.Core
{
    /// <summary>
    /// Raised when a component is removed from a component model.
    /// </summary>
    public delegate void ComponentRemoved(IComponentModel model, IOrchestrationComponent component);
}
