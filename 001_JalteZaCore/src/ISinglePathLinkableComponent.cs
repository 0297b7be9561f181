namespace JalteZa.Core
{
    /// <summary>
    /// A single-path component that other components can link to.
    /// </summary>
    public interface ISinglePathLinkableComponent : ISinglePathComponent, ILinkableComponent
    {
    }
}
