/*
 * Saving mode choices for process data, together with a component interface that reports which
 * mode it uses.
 */
using JalteZa.Framework;

namespace JalteZa.Core
{
    public enum ProcessDataSavingMode
    {
        Project, Sync, Async, Messaging
    }

    public interface IProcessDataSavingModeProvider : IOrchestrationComponent, IValidWithNofication
    {
        ProcessDataSavingMode DataSavingMode { get; }
    }
}
