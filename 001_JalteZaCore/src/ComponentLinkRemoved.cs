namespace JalteZa.Core
{
    /// <summary>
    /// Raised when a link is removed from a component model.
    /// </summary>
    public delegate void ComponentLinkRemoved(IComponentModel model, IComponentLink link);
}
