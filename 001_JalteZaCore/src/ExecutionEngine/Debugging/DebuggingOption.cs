/*
 * Lists the debugging options an execution can turn on, and declares a sink that receives arrays
 * of execution history tagged with a service id.
 */
using System;

namespace JalteZa.Core.ExecutionEngine.Debugging
{
    /// <summary>
    /// Members take implicit values from 0 in declaration order, so inserting one shifts the stored
    /// number of every later member.
    /// </summary>
    [Serializable]
    public enum DebuggingOption
    {
        Breaks,
        Links,
        Exceptions,
        ComponentExecution,
        ComponentTiming,
        Data,
        AllData,
        DataChanges,
        ModelStart,
        ModelEnd,
        ProjectStart,
        ProjectEnd,
        LogMessages,
        ProjectEndingData,
        ComponentPerformanceStatistics,
        ModelPerformanceStatistics,
        ProjectPerformanceStatistics,
        JalteZaDebug,
        JalteZaInfo,
        JalteZaWarn,
        JalteZaError,
        JalteZaFatal,
        DebugIntoEmbeddedModels,
        IncludeProjectPropertiesInData
    }

    public interface IExecutionHistorySink
    {
        void Recieve(string serviceId, ExecutionHistory[] history);
    }
}
