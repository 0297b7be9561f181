/*
 * Keeps a dialog's position together with the workflow task it works for, so a later request can
 * find the current component again. The work item is held only when the handler already had it;
 * otherwise it is re-read from the queue by task id. GetCurrentComponent looks the current model
 * up among the project's embedded models and falls back to the work item component's own dialog
 * model.
 */
using JalteZa.Core.ExecutionEngine;
using JalteZa.Core.Models.Dialog;
using JalteZa.Core.Models.Workflow.EmbeddedDialogModel;
using System;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Models.Workflow.EmbeddedDialogModel
{

    /// <summary>
    /// this is a dialog state modified to handle the embedded dialogs
    /// </summary>
    [Serializable]
    internal class WorkflowDialogState : DialogState
    {
        private string taskId;
        /// <summary>
        /// Null when the handler had to retrieve the item by task id; users of this state then
        /// fetch it from the queue using taskId.
        /// </summary>
        private WorkQueueItem workItem;

        public WorkflowDialogState(string taskId, WorkQueueItem workItem)
        {
            this.taskId = taskId;
            this.workItem = workItem;
        }

        public string TaskId
        {
            get
            {
                return taskId;
            }
        }

        public WorkQueueItem WorkItem
        {
            get
            {
                return workItem;
            }
        }

        /// <summary>
        /// Embedded models registered in the project are tried first by CurrentModelId. When none
        /// matches, the dialog model of the task's dialog workflow component is used, and the
        /// component is then found in the chosen model by CurrentComponentId.
        /// </summary>
        internal override IOrchestrationComponent GetCurrentComponent(AbstractOrchestrationProject project)
        {
            string mid = this.CurrentModelId;
            string cid = this.CurrentComponentId;
            IComponentModel model = project.GetEmbeddedModel(mid);
            if (model == null)
            {
                WorkQueueItem item = workItem;
                if (item == null)
                    item = WorkQueueFactory.GetQueue().GetItem(project.ProjectSetupData.ServiceId, taskId);
                model = ((IDialogWorkflowComponent)item.Component).DialogModel;
            }
            if (model == null)
                throw new Exception("Could not find the model by id");
            return model[cid];
        }
    }

}
