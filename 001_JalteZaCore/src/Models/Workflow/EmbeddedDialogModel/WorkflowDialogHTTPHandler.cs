/*
 * Serves dialog web requests that do workflow work. StartDialog resolves the workflow task, either
 * by starting a new workflow from the request or by looking up the task id given in the request.
 * It stores the work item's context and then a new WorkflowDialogState on the thread, and starts
 * the dialog workflow component. StartSubDialog and ContinueDialog each build a fresh
 * EmbeddedDialogExecutionEngine per request. The thread-static StartWorkQueueItem is cleared
 * before and after a workflow start, and whatever is assigned to it during engine.Start on the
 * same thread is used in place of a queue lookup.
 */
using JalteZa.Core.Data;
using JalteZa.Core.ExecutionEngine;
using JalteZa.Core.Models.Dialog;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using System;
using System.Web;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Models.Workflow.EmbeddedDialogModel
{
    /// <summary>
    /// This is the handler for doing workflow work in the presentation engine via specialty forms.
    /// </summary>
    internal class WorkflowDialogHTTPHandler : DialogHttpHandlerBase
    {
        private static readonly Log log = new Log("JalteZa.Core.WorkflowDialogHTTPHandler");
        /// <summary>
        /// A request key containing any of these characters is not copied into the workflow's start
        /// data.
        /// </summary>
        private static readonly char[] BADURLKEYCHARS = new char[] { '.', '@', '*', '$', ' ', '&', '^', '/', '<', '>', '!', '?', '\\', '|' };
        /// <summary>
        /// Both fields are reassigned by EnsureEngine at each entry point, so they reflect the
        /// shared engine at the time of the request.
        /// </summary>
        private WorkflowExecutionEngine engine;
        private WorkflowProject project;
        /// <summary>
        /// Thread-static, so each request thread sees only its own item.
        /// </summary>
        [ThreadStatic]
        internal static WorkQueueItem StartWorkQueueItem;

        /// <summary>
        /// Also sets the current project holder, which other code such as the model editor reads as
        /// the active project.
        /// </summary>
        private void EnsureEngine()
        {
            engine = WorkflowExecutionEngine.GetEngine();
            project = (WorkflowProject)engine.Project;
            CurrentProjectHolder.GetInstance().Project = project;
        }

        protected override void StartDialog(HttpContext context, DialogSession session)
        {
            EnsureEngine();
            WorkflowDeploymentInfo deploymentInfo = (WorkflowDeploymentInfo)project.DeploymentInfoObject;
            string taskId = context.Request["workflowTaskID"];
            WorkQueueItem workItem = null;
            bool retrieveTask = false;
            // With no task id in the request a new workflow is started, and its task id becomes
            // the one the dialog works on.
            if (string.IsNullOrEmpty(taskId))
            {
                try
                {
                    StartWorkQueueItem = null;
                    taskId = StartWorkflow(context, session, engine, deploymentInfo);
                    workItem = StartWorkQueueItem;
                }
                finally
                {
                    // Cleared in finally so a later request on the same thread cannot pick up a
                    // stale item, even if the start threw.
                    StartWorkQueueItem = null;
                }
            }
            // Reached when the task id came from the request or no item was captured during the
            // start. retrieveTask then makes the state hold only the task id, and later code
            // fetches the item again from the queue.
            if (workItem == null)
            {
                log.LogDebug(this, "looking up task item");
                workItem = WorkQueueFactory.GetQueue().GetItem(project.ProjectSetupData.ServiceId, taskId);
                retrieveTask = true;
            }
            // The work item's context is stored on the thread before the dialog state is, so this
            // order is kept.
            AbstractExecutionEngine.StoreContextOnThread(workItem.Context);
            WorkflowDialogState state = new WorkflowDialogState(taskId, retrieveTask ? null : workItem);
            session.Initialize(state);
            string paramName = deploymentInfo.RedirectToPageAtEndParameter;
            string redirectAtEnd = context.Request[paramName];
            // The end-redirect request parameter is taken only when IsLocalUrl accepts it.
            // Otherwise RedirectAtEnd stays null and the deployment default is used when the
            // dialog ends.
            if (!string.IsNullOrEmpty(redirectAtEnd) && IsLocalUrl(context, redirectAtEnd))
                state.RedirectAtEnd = redirectAtEnd;
            AbstractExecutionEngine.StoreContextOnThread(state);
            IDialogWorkflowComponent comp = ((IDialogWorkflowComponent)workItem.Component);
            comp.Start(context, workItem.Data, workItem.WorkflowTaskID, workItem.WorkflowTrackingID, workItem.Context);
        }

        protected override void StartSubDialog(HttpContext context, DialogSession session, string modelId)
        {
            EnsureEngine();
            EmbeddedDialogExecutionEngine ex = new EmbeddedDialogExecutionEngine();
            EmbeddedDialogModelDataType model = (EmbeddedDialogModelDataType)project.GetEmbeddedModel(modelId);
            ex.Start(model, session.State.GetCurrentData());
        }

        protected override void ContinueDialog(HttpContext context, DialogSession session)
        {
            EnsureEngine();
            EmbeddedDialogExecutionEngine ex = new EmbeddedDialogExecutionEngine();
            ex.Continue(session.State);
        }

        /// <summary>
        /// Starting is refused unless the deployment allows form start. When a start parameter is
        /// required, only the presence of a key matching StartKeyName ignoring case counts; its
        /// value is not looked at.
        /// </summary>
        private string StartWorkflow(HttpContext context, DialogSession session, WorkflowExecutionEngine engine, WorkflowDeploymentInfo deploymentInfo)
        {
            log.LogDebug(this, "trying to autostart workflow");
            if (!deploymentInfo.AllowDialogStart)
                throw new Exception(Translate.This("Form start not allowed in this project. Either the deployment flag is not set to 'Form Start' (if you are trying to start a workflow) OR you have not provided the task id (if you are trying to work off a task)"));
            bool canstart = false;
            if (deploymentInfo.RequireDialogStartParam)
            {
                if (deploymentInfo.StartKeyName == null)
                    throw new Exception(Translate.This("start key name cannot be null"));
                foreach (string key in context.Request.Params.Keys)
                {
                    if (String.Equals(key, deploymentInfo.StartKeyName, StringComparison.OrdinalIgnoreCase))
                    {
                        canstart = true;
                        break;
                    }
                }
            }
            else
            {
                canstart = true;
            }

            if (!canstart)
            {
                if (deploymentInfo.RequireDialogStartParam)
                    throw new Exception(Translate.This("This workflow is missing either a parameter telling the workflow engine that it can start (named'") + deploymentInfo.StartKeyName + "') " + Translate.This("or a workflow task ID"));
                else
                    throw new Exception(Translate.This("workflow task ID must be set in the request in order to use these pages"));
            }
            log.LogDebug(this, "doing a dialog start workflow");

            // Every request parameter key becomes a root variable of the start data. Null keys,
            // keys with characters from BADURLKEYCHARS and keys already present are skipped, so
            // the first occurrence wins. A failure to store one key is logged and the rest
            // continue.
            OrchestrationData data = new OrchestrationData(false, true);
            foreach (string key in context.Request.Params.AllKeys)
            {
                //NOTE: data coming back gets entered into the global storage - but has to be done in this way
                //due to the fact that the current request does not have the global storage info on it.
                //the advantage is that you CAN take this information and just map it since it came in as global
                //data and is stored as variables in the DataRetriever keyed as global
                string var = key;

                if (var == null || HasSpecialChars(var) || data.Exists(var))
                    continue;
                else
                {
                    try
                    {
                        string inputVal = context.Request.Params[var];
                        // A key with no value is stored as true, so a bare flag parameter such as
                        // "?go" yields go = true.
                        if (inputVal == null)
                            data[var] = true;
                        else
                            data[var] = inputVal;
                    }
                    catch (Exception e)
                    {
                        log.LogWarn(this, "could not put '" + var + "' into IData with the following exception" + e.ToString());
                    }
                }
            }
            string workflowTaskID = null;
            // Starts either the project's primary model or the model named in the deployment info,
            // in both cases with the request data.
            if (deploymentInfo.StartWithPrimaryModel)
                workflowTaskID = engine.Start(data);
            else
                workflowTaskID = engine.Start(data, deploymentInfo.ModelToStartWith);
            // If no item was captured during the start, the queue must hold exactly one current
            // task for the new workflow, and that task's component class must be the dialog
            // workflow component. Zero, several or another class each throw.
            WorkQueueItem item = StartWorkQueueItem;
            if (item == null)
            {
                WorkflowTaskResult[] items = WorkQueueFactory.GetQueue().GetCurrentWorkflowTasks(engine.Project.ProjectSetupData.ServiceId, workflowTaskID);
                if (items == null || items.Length == 0)
                    throw new Exception(Translate.This("no tasks created when starting workflow,  a dialog workflow component must be hit when starting a workflow project"));
                if (items.Length != 1)
                    throw new Exception(Translate.This("only one task is allowed to be created when starting workflow in the dialog workflow mode"));
                if (items[0].ComponentClassName != "JalteZa.Components.Default.Workflow.DialogWorkflowComponent")
                    throw new Exception(Translate.This("the first workflow component in the flow must be a dialog workflow component"));

                return items[0].WorkflowTaskID;
            }
            else
            {
                return item.WorkflowTaskID;
            }
        }

        /// <summary>
        /// For example, "user.name" or "a b" returns true, while "userName" returns false.
        /// </summary>
        private static bool HasSpecialChars(string s)
        {
            return s.IndexOfAny(BADURLKEYCHARS) > -1;
        }

        private static bool IsLocalUrl(HttpContext context, string url)
        {
            string trimmed = url.Trim();
            if (trimmed.StartsWith("//") || trimmed.StartsWith("/\\") || trimmed.StartsWith("\\"))
                return false;
            Uri uri;
            if (!Uri.TryCreate(trimmed, UriKind.RelativeOrAbsolute, out uri))
                return false;
            if (!uri.IsAbsoluteUri)
                return trimmed.IndexOf(':') < 0 || trimmed.IndexOf(':') > trimmed.IndexOfAny(new char[] { '/', '?', '#' }) && trimmed.IndexOfAny(new char[] { '/', '?', '#' }) >= 0;
            if (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps)
                return false;
            return String.Equals(uri.Host, context.Request.Url.Host, StringComparison.OrdinalIgnoreCase);
        }

    }
}
