namespace JalteZa.Core
{
    /// <summary>
    /// A multi-path component that other components can link to.
    /// </summary>
    public interface IMultiPathLinkableComponent : IMultiPathComponent, ILinkableComponent
    {
    }
}
