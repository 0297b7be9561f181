using JalteZa.Core.Data;

namespace JalteZa.Core
{
    /// <summary>
    /// Initial component of an autostart workflow model: decides, with the data it fills in, whether a new
    /// workflow is started.
    /// </summary>
    public interface IAutoStartWorkflowComponent : IStartComponent
    {
        bool StartWorkflow(IData data);
    }
}
