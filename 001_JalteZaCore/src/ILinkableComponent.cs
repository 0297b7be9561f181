/*
 * Component that can report the links coming into it.
 */
using JalteZa.Framework;

namespace JalteZa.Core
{
    public interface ILinkableComponent : IOrchestrationComponent
    {
        IComponentLink[] GetIncomingComponentLinks();
    }
}
