namespace JalteZa.Core.Models.Dialog
{
    using System.Web;
    using JalteZa.Core.Data;

    /// <summary>
    /// The execution delegate for dialog model. This one handles outcomes from the components or renders a ASPX page.
    /// </summary>
    internal class DialogExecutionDelegate : AbstractDialogExecutionDelegate
    {
        // Constants
        private const string INITIAL_TRANSFER = "INITIAL_TRANSFER_UNIQUE";

        /// <summary>
        /// Transfers the user to the dialog form execution entry point.
        /// </summary>
        /// <param name="context">The http context.</param>
        /// <param name="state">The dialog state.</param>
        protected override void Execute(HttpContext context, DialogState state)
        {
            state.SetValue(INITIAL_TRANSFER, bool.TrueString);

            context.Response.Redirect(AbstractDialogExecutionDelegate.COMPOSER_URL + "?" + context.Request.QueryString.ToString(), false);
        }

        /// <summary>
        /// Handles the interaction with the component. 
        /// </summary>
        /// <param name="engine">The execution engine.</param>
        /// <param name="state">The dialog state.</param>
        /// <param name="component">The retrieved component for the model.</param>
        public override void HandleInteraction(AbstractDialogExecutionEngine engine, DialogState state, IOrchestrationComponent component)
        {
            IDialogComponent dc = (IDialogComponent)component;
            IData data = state.GetCurrentData();
            string res;

            // first check if this is the first time that we go through, if so, we call start
            if (state.GetValue(INITIAL_TRANSFER) != null)
            {
                // remove the transfer variable
                state.RemoveValue(INITIAL_TRANSFER);

                // call start on the component
                res = dc.Start(HttpContext.Current, data);
            }
            else
            {
                // we are delegated to/from a component that was started, so we call HandleInteraction
                res = dc.HandleInteraction(HttpContext.Current, data);
            }

            // no result or processCurrent, so just return
            if (res == null || res == DialogResults.ProcessCurrentAction.ToString())
            {
                if (log.IsDebugEnabled) log.LogDebug(null, "dialog delegate: no result from dialog component");
                return;
            }

            // the result was go-back
            IGoBackDialogComponent gb = component as IGoBackDialogComponent;
            if ((gb != null && gb.GoBackPath == res) || (res == DialogResults.GoBackAction.ToString()))
            {
                if (log.IsDebugEnabled) log.LogDebug(null, "dialog delegate: going back");

                // go back using the go back component and data
                GoBack(engine, state, component, data);
                return;
            }

            // the result was terminate
            if (res == DialogResults.TerminateAction.ToString())
            {
                if (log.IsDebugEnabled) log.LogDebug(null, "dialog delegate: terminating");

                // first ignore the take from query string at end of dialog model
                state.IgnoreRedirectAtEnd = true;

                // the result was a default return path, so we use it to move on
                FollowLink(engine, state, dc, data, ((IMultiPathComponent)dc).GetConnectionPaths()[0]);
                return;
            }

            // the result was a string of type return path, so we follow that link
            FollowLink(engine, state, dc, data, res);
        }
    }
}
