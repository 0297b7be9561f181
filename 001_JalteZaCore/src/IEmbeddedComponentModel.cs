namespace JalteZa.Core
{
    /// <summary>
    /// A component model held inside another object (a data type or a component) rather than in a project's model file.
    /// </summary>
    public interface IEmbeddedComponentModel : IComponentModel
    {
    }
}
