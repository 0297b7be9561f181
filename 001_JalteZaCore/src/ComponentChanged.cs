namespace JalteZa.Core
{
    /// <summary>
    /// Raised when a component's properties change.
    /// </summary>
    public delegate void ComponentChanged(IOrchestrationComponent component);
}
