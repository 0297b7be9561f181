namespace JalteZa.Core
{
    /// <summary>
    /// Raised when a link is added to a component model.
    /// </summary>
    public delegate void ComponentLinkAdded(IComponentModel model, IComponentLink link);
}
