namespace JalteZa.Core.Models.Dialog
{
    using System.Web;
    using JalteZa.Core.Data;
    using JalteZa.Framework;

    /// <summary>
    /// An extension of the default execution engine that handles dialog model execution.
    /// </summary>
    internal sealed class DialogExecutionEngine : AbstractDialogExecutionEngine
    {
        /// <summary>
        /// Constructs the dialog execution engine.
        /// </summary>
        /// <param name="project">The project it'll execute on.</param>
        public DialogExecutionEngine(AbstractOrchestrationProject project) : base(project)
        {
        }

        /// <summary>
        /// Starts execution of a dialog model.
        /// </summary>
        /// <param name="startModel">The model to start the execution.</param>
        /// <param name="data">The input data.</param>
        public void Start(ISingleEntryPointComponentModel startModel, IData data)
        {
            // Execution starts at the model's initial component, using the given data as its
            // input.
            this.ExecuteComponent(data, startModel.InitialComponent);
        }

        /// <summary>
        /// Called when a dialog model ended.
        /// </summary>
        /// <param name="state">The state.</param>
        /// <param name="data">The data while starting.</param>
        /// <param name="finalData">The final data.</param>
        protected override void OnDialogEnded(DialogState state, IData data, IData finalData)
        {
            base.OnDialogEnded(state, data, finalData);

            // The final data is cleaned up only after base handling has finished. A null value is
            // skipped.
            if (finalData != null) finalData.CleanUp();

            if (!state.IgnoreRedirectAtEnd)
            {
                string response;

                // A per-session redirect wins. It is set in StartDialog only after a local-URL
                // check. Otherwise the deployment's RedirectToPageAtEnd is used.
                if (state.RedirectAtEnd != null)
                    response = state.RedirectAtEnd;
                else
                    response = ((DialogDeploymentInfo)Project.DeploymentInfoObject).RedirectToPageAtEnd;

                // Redirect(string) also ends the response, which throws ThreadAbortException in
                // the calling request.
                HttpContext.Current.Response.Redirect(response);
            }
        }

        /// <summary>
        /// Called when a dialog model is terminated.
        /// </summary>
        /// <param name="state">The state.</param>
        /// <param name="exception">The fatal exception while executing.</param>
        /// <param name="component">The component that faulted.</param>
        /// <param name="finalData">The final data.</param>
        protected override void OnDialogTerminated(DialogState state, System.Exception exception, IOrchestrationComponent component, IData finalData)
        {
            base.OnDialogTerminated(state, exception, component, finalData);

            // Cleanup runs on termination as well, so final data is released on both the end path
            // and the fault path.
            if (finalData != null) finalData.CleanUp();
        }
    }
}
