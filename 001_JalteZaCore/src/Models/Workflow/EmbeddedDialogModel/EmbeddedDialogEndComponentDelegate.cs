using JalteZa.Core.ExecutionEngine;
using JalteZa.Core.Models.Dialog;
using JalteZa.Core.Models.Workflow.EmbeddedDialogModel;
using System;

namespace JalteZa.Core.Models.Workflow.EmbeddedDialogModel
{
    /// <summary>
    /// This class handles the end sections of the embedded dialogs.  It ends the dialog and stores the
    /// resulting path so the workflow can be resumed.
    /// </summary>
    public class EmbeddedDialogEndComponentDelegate : IExecutionDelegate
    {
        private Framework.Log log = new Framework.Log("JalteZa.ExecutionEngine.Delegates.EmbeddedDialogEndComponentDelegate");

        /// <summary>
        /// Key under which the end delegate stores the dialog's resulting path;
        /// EmbeddedDialogExecutionEngine.ResumeWorkflow reads it and then clears it.
        /// </summary>
        public static string DIALOG_PATH_END = "__Dialog_Path_End";

        #region IExecutionDelegate Members

        public IOrchestrationComponent Execute(Core.Data.IData data, IOrchestrationComponent comp, out string outputPath, Core.ExecutionEngine.IExecutionEngine engine, Core.ExecutionEngine.TLExecutionContext context)
        {
            // Ends of sub-dialog models only get an empty output path; they neither terminate the
            // context nor record a resulting path.
            if (comp.Model is SubDialogEmbeddedModelDataType)
            {    //we only act upon top level Embedded dialogs                
                outputPath = "";
            }
            else
            {
                outputPath = "";
                if (log.IsDebugEnabled) log.LogDebug(null, "handling workflow dialog end");
                // Checked before the cast below so a wrong context type fails with a translated
                // message.
                if (!(context is DialogState))
                {
                    if (log.IsDebugEnabled) log.LogDebug(null, "context is not dialog state");
                    throw new Exception(Framework.Translation.Translate.This("context must be of type DialogState"));
                }
                IDialogWorkflowEndComponent endcomp = (IDialogWorkflowEndComponent)comp;
                //since this badboy is actually calling a method in the workflow dialog model, we need
                //to "stamp the execution and complete" the component to make sure that the dialog's execution path
                //gets stored.
                context.ExecutedComponent(data, endcomp.Model, comp);

                context.GracefullyTerminated = true;
                context.ResultingData = endcomp.GetResultingData(data);
                // Set after ResultingData is replaced, otherwise the path entry would be lost.
                context.ResultingData[EmbeddedDialogEndComponentDelegate.DIALOG_PATH_END] = endcomp.ResultingPath;
                if (log.IsDebugEnabled) log.LogDebug(null, "dialog is complete, workflow should continue.");
            }
            return null;
        }

        #endregion
    }
}
