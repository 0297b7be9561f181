/*
 * Sends ASPX-form dialog steps to composerform.aspx with the current request's query string, both
 * when the engine first reaches a component and when it resumes one. After the form posts back,
 * HandleOutcome routes the chosen path to the base class's GoBack or FollowLink. The terminate
 * subclass's HandleEndInteraction marks the state to skip the end redirect and follows the
 * component's first connection path.
 */
using System.Web;
using JalteZa.Core.ExecutionEngine;
using JalteZa.Core.Data;


namespace JalteZa.Core.Models.Dialog
{
	/// <summary>
	/// This is the ASPX based version of the dialog.  
	/// </summary>
	internal class ASPXDialogExecutionDelegate : AbstractDialogExecutionDelegate 
	{
		public const string COMPOSER_FORM_URL = "composerform.aspx";

		protected override void Execute ( HttpContext context, DialogState state)
		{
			HttpResponse response = context.Response;
			// Passing false tells Redirect not to end the response, so code after Execute still
			// runs in this request.
			response.Redirect( string.Format("{0}?{1}", COMPOSER_FORM_URL, context.Request.QueryString), false);
		}	

		public override void HandleInteraction( AbstractDialogExecutionEngine engine, DialogState state, IOrchestrationComponent component )
		{
			HttpContext context = HttpContext.Current;
			HttpResponse response = context.Response;
			response.Redirect( string.Format("{0}?{1}", COMPOSER_FORM_URL, context.Request.QueryString), false);
		}	

		//function called after postback
		public void HandleOutcome ( AbstractDialogExecutionEngine engine, ComposerForm page, string path )
		{
			// A path means going back if it equals the component's own go-back path or the generic
			// GoBackAction name.
			if( (page.Component is IGoBackDialogComponent && ((IGoBackDialogComponent)page.Component).GoBackPath==path) ||
				(path == DialogResults.GoBackAction.ToString()))
			{
				// Go back to previous inquire
				GoBack(engine, page.DialogState, page.Component, page.Data);
			}
			else
			{
				FollowLink(engine, page.DialogState, page.Component, page.Data, path);
			}
		}
		public virtual void HandleEndInteraction ( AbstractDialogExecutionEngine engine, ComposerForm page )
		{
		}		
	}

    class ASPXTerminateDialogExecutionDelegate : ASPXDialogExecutionDelegate
    {
	    public override void HandleEndInteraction ( AbstractDialogExecutionEngine engine, ComposerForm page )
	    {
            page.DialogState.IgnoreRedirectAtEnd = true;
		    // Index 0 of GetConnectionPaths is used as the default exit; the cast throws if the
		    // component is not an IMultiPathComponent.
		    FollowLink(engine, page.DialogState, page.Component, page.Data, ((IMultiPathComponent)page.Component).GetConnectionPaths()[0]);
	    }		
    }
}
