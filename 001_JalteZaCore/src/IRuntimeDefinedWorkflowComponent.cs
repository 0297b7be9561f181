/*
 * Workflow component whose outcomes are defined at run time. It exposes data definitions and
 * per-task runtime values, lists its output paths, and processes the outcome of a chosen path with
 * parameters for a task.
 */
namespace JalteZa.Core
{
    using System.Runtime.CompilerServices;
    using JalteZa.Core.Data;

    public interface IRuntimeDefinedWorkflowComponent : IWorkflowComponent, IMultiPathComponent, ILinkableComponent
    {
        bool ExposeAsWebservice { get; }
        DataDefinition[] DataToExpose { get; }
        /// <summary>
        /// Looks up one named value for the given workflow task ID.
        /// </summary>
        object GetRuntimeValue(string workflowTaskID, string valueName);
        RuntimeWorkflowPathDefinition[] OutputPaths { get; }

        void ProcessOutcome(string path, IData parms, string workflowTaskId);
        string DefinedWebserviceName { get; set; }
    }
}
