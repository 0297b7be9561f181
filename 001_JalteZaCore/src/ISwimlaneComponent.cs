/*
 * Component whose size is a single float, unlike the SizeF used by sizeable annotations.
 */
using JalteZa.Framework;

namespace JalteZa.Core
{
    public interface ISwimlaneComponent : IOrchestrationComponent
    {
        float Size { get; set; }
    }
}
