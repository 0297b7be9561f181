/*
 * Component with one output, whose outgoing links are listed by GetNextComponentLinks.
 */
namespace JalteZa.Core
{
    using JalteZa.Framework;

    public interface ISinglePathComponent : IOrchestrationComponent
    {
        IComponentLink[] GetNextComponentLinks();
    }
}
