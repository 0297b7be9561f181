/*
 * Workflow component driven over web requests. Start receives the HttpContext, the data, the task
 * and tracking IDs and the execution context, and HandleInteraction takes the same arguments plus
 * a component ID for later requests.
 */
using JalteZa.Core.Data;

namespace JalteZa.Core
{
    public interface IDialogWorkflowComponent : IWorkflowComponent, JalteZa.Core.IFormSizeProvider
    {
        void Start(System.Web.HttpContext context, IData data, string workflowTaskID, string workflowTrackingID, JalteZa.Core.Models.Workflow.WorkflowExecutionContext wContext);
        void HandleInteraction(System.Web.HttpContext context, string componentID, IData data, string workflowTaskID, string workflowTrackingID, JalteZa.Core.Models.Workflow.WorkflowExecutionContext wContext);
        Core.Models.Workflow.EmbeddedDialogModel.EmbeddedDialogModelDataType DialogModel { get; }
        /// <summary>
        /// Flag that tells callers whether this component uses a persistent queue.
        /// </summary>
        bool UsePersistentQueue { get; }
    }
}
