/*
 * Runs an embedded dialog model as one step of a workflow and hands control back to the workflow
 * when the dialog finishes. Start executes the model's initial component. When an end component is
 * reached, the registered EmbeddedDialogEndComponentDelegate stores the chosen path in the state's
 * ResultingData under DIALOG_PATH_END. OnDialogEnded then calls ResumeWorkflow, which merges
 * global storage and result data into the work item and returns to the workflow engine along that
 * path. Unless the state says otherwise, it finally redirects the browser.
 */
using JalteZa.Core.Data;
using JalteZa.Core.ExecutionEngine;
using JalteZa.Core.Models.Dialog;
using JalteZa.Core.Models.Workflow.EmbeddedDialogModel;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using System;
using System.Web;

namespace JalteZa.Core.Models.Workflow.EmbeddedDialogModel
{
    /// <summary>
    /// This execution engine doesn't really act like your traditional execution engine. It doesn't really execute
    /// components. What it does is override the teardown code for dialog workflow components to make sure they start back
    /// up when they are supposed to. Then are called by the workflow engine.
    /// </summary>
    public class EmbeddedDialogExecutionEngine : AbstractDialogExecutionEngine
    {

        #region constructors
        /// <summary>
        /// Binds this engine to the project of the shared workflow engine, so model and deployment
        /// lookups use that project.
        /// </summary>
        public EmbeddedDialogExecutionEngine()
            : base(WorkflowExecutionEngine.GetEngine().Project)
        {
        }
        #endregion

        /// <summary>
        /// Both plain end components and dialog-workflow end components map to the end delegate, so
        /// either kind finishes the dialog and records its resulting path.
        /// </summary>
        protected override void RegisterDelegates(Framework.RegistrationBase baseClass)
        {
            base.RegisterDelegates(baseClass);
            baseClass.RegisterObjectForType(typeof(IEndComponent), new EmbeddedDialogEndComponentDelegate());
            baseClass.RegisterObjectForType(typeof(IDialogWorkflowEndComponent), new EmbeddedDialogEndComponentDelegate());
        }



        /// <summary>
        /// Starts the Dialog based on the model passed in 
        /// </summary>
        /// <param name="model">embedded dialog to start</param>
        /// <param name="data">IData to pass in</param>
        public void Start(EmbeddedDialogModelDataType model, IData data)
        {
            ExecuteComponent(data, model.InitialComponent);
        }

        /// <summary>
        /// The base handling runs first, then the workflow is resumed, and only then is the
        /// redirect issued. The explicit RedirectAtEnd is used when set; the handler sets it only
        /// for URLs it accepts as local. Otherwise the deployment's RedirectToPageAtEnd is used.
        /// </summary>
        protected override void OnDialogEnded(DialogState state, IData data, IData finalData)
        {
            base.OnDialogEnded(state, data, finalData);
            ResumeWorkflow((WorkflowDialogState)state, data);
            if (!state.IgnoreRedirectAtEnd)
            {
                string RedirectAtEnd;
                if (state.RedirectAtEnd != null) RedirectAtEnd = state.RedirectAtEnd; else RedirectAtEnd = ((WorkflowDeploymentInfo)Project.DeploymentInfoObject).RedirectToPageAtEnd;
                HttpContext.Current.Response.Redirect(RedirectAtEnd);
            }
        }

        private void ResumeWorkflow(WorkflowDialogState state, IData data)
        {
            if (log.IsDebugEnabled) log.LogDebug(null, "dialog over, resuming workflow");
            // The path was put here by the end delegate. A missing value means the dialog ended
            // without passing through that delegate, which is treated as an error.
            string path = state.ResultingData[EmbeddedDialogEndComponentDelegate.DIALOG_PATH_END] as string;
            if (path == null) throw new Exception(Framework.Translation.Translate.This("data corruption, the resulting path was not in the data"));
            //Get rid of the special result paths
            state.ResultingData[EmbeddedDialogEndComponentDelegate.DIALOG_PATH_END] = null;
            // WorkItem is null when the handler looked the item up by task id, so it is fetched
            // from the queue again here.
            WorkQueueItem workItem = state.WorkItem;
            if (workItem == null)
                workItem = WorkQueueFactory.GetQueue().GetItem(Project.ProjectSetupData.ServiceId, state.TaskId);
            IData currentGlobalData = GetTopLevelContextFromThread().GlobalStorageData;
            IData globalData = workItem.Context.GlobalStorageData;
            // Every root of the current top-level global storage overwrites the same-named key in
            // the work item's global storage. Keys present only in the work item are kept.
            foreach (string key in currentGlobalData.RootNames)
            {
                globalData[key] = currentGlobalData[key];
            }

            IData topLevelIData = workItem.Data;
            IDialogWorkflowComponent comp = (IDialogWorkflowComponent)workItem.Component;
            // Components that declare extra output data per path have each declared value copied
            // into the workflow data. Null values are skipped, so they never overwrite existing
            // data.
            IMultiPathDataAdded ip = comp as IMultiPathDataAdded;
            if (ip != null)
            {
                DataDefinition[] defs = ip.GetAddedData(path);
                if (defs != null)
                {
                    foreach (DataDefinition def in defs)
                    {
                        object value = state.ResultingData[def.Name];
                        if (value != null) topLevelIData[def.Name] = value;
                    }
                }
            }
            // Changed roots starting with "[" are skipped. Other changed roots are copied only if
            // the workflow data already has them, so the dialog cannot add new top-level variables
            // this way.
            foreach (string s in state.ResultingData.ChangedRootElements)
            {
                if (!s.StartsWith("["))
                {
                    if (topLevelIData.Exists(s))
                        topLevelIData[s] = state.ResultingData[s];
                }
            }
            // The workflow continues only when the path is one of the component's connection
            // paths. For any other path, data has been merged but no return to the workflow
            // happens.
            if (Array.IndexOf<string>(comp.GetConnectionPaths(), path) != -1)
            {
                WorkflowExecutionEngine.GetEngine().ReturnFromWorkflow(workItem.WorkflowTaskID, workItem.WorkflowTrackingID, topLevelIData, workItem.Component, path, workItem.Context);
            }
        }

    }
}
