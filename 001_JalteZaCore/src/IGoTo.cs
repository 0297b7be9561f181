/*
 * Linkable component that picks a target component from the data.
 */
using JalteZa.Core.Data;

namespace JalteZa.Core
{
    public interface IGoTo : ILinkableComponent
    {
        IOrchestrationComponent FindComponent(IData data);
    }
}
