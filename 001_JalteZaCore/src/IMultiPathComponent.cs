/*
 * Component with several named output paths, where each path name resolves to its own array of
 * outgoing links.
 */
namespace JalteZa.Core
{
    using JalteZa.Framework;

    public interface IMultiPathComponent : IOrchestrationComponent
    {
        string[] GetConnectionPaths();
        IComponentLink[] GetNextComponentLinks(string path);
    }
}
