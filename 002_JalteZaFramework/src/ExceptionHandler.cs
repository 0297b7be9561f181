/*
 * Catches unhandled exceptions for the whole WinForms application and decides how each one reaches
 * the user. The single instance is created when the class is first used; its constructor routes
 * UI-thread exceptions and AppDomain unhandled exceptions into HandleException. HandleException
 * either only logs, builds a connection-failure text for a wrapped WebException, shows
 * ExpectedExceptionHandlerForm for a BusinessRuleException, or logs and shows
 * UnexpectedExceptionUI. Dialogs are owned by ApplicationForm. The Submit button of
 * UnexpectedExceptionUI calls DoSubmitException, which runs whatever was added through
 * SubmitException or AddSubmitExceptionDelegate.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using JalteZa.Framework.Translation;
using Web = System.Web;

namespace JalteZa.Framework
{
	#region Documented
	/// <summary>
	/// Implements global exception handling.
	/// </summary>
	public class ExceptionHandler
	{
		private static readonly ExceptionHandler instance = new ExceptionHandler();

		private static readonly Log execeptionLog = new Log("JalteZa.ExceptionHandler");
			
		/// <summary>
		/// Use this to retrieve application-wide ExceptionHandler
		/// </summary>

		public static ExceptionHandler GetInstance() 
		{
			return instance;
		}


		// Support for submit exception

		private IWin32Window appForm;

		public delegate void SubmitExceptionDelegate(string message, string exceptionString);
		/// <summary>
		/// Combined list of submit handlers; null while nobody has subscribed, which hides the
		/// dialog's Submit button.
		/// </summary>
		SubmitExceptionDelegate m;

		/// <summary>
		/// When true, HandleException only logs and shows no dialog.
		/// </summary>
		private bool shuttingDown = false;

		#endregion
		#region

		public event SubmitExceptionDelegate SubmitException
		{
			// Synchronized locks on this instance, so concurrent subscribe and unsubscribe calls
			// cannot lose each other's change to m.
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add
			{
				m = m + value;
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove
			{
				m = m - value;
			}
		}

		/// <summary>
		/// Adds to the same list as the event; adding a delegate twice makes it run twice per
		/// submit.
		/// </summary>
		public void AddSubmitExceptionDelegate(SubmitExceptionDelegate del)
		{
			m = m + del;
		}

		public bool ShuttingDown
		{
			get
			{
				return shuttingDown;
			}
			set
			{
				shuttingDown = value;
			}
		}

		#endregion

		#region

		private ExceptionHandler()
		{
			System.Windows.Forms.Application.ThreadException += new ThreadExceptionEventHandler(threadHandler);
			AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(handler);
			// WinForms accepts this mode only before the first window is created, so GetInstance
			// has to be reached before any form is shown.
			System.Windows.Forms.Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
		}

		private void handler(object sender,  UnhandledExceptionEventArgs args)
		{
			Exception e = (Exception)args.ExceptionObject;
			HandleException(e);
		}

		private void threadHandler(object sender, ThreadExceptionEventArgs args)
		{
			HandleException(args.Exception);
		}

		#endregion

		#region

		public IWin32Window ApplicationForm
		{
			get
			{
				return appForm;
			}
			set
			{
				appForm = value;
			}
		}

		#endregion

		#region
		public void HandleException(Exception e)
		{
			// Exceptions raised while the domain unloads or the application shuts down are logged
			// and not shown.
			if(e is System.AppDomainUnloadedException || ShuttingDown)
			{
				if(execeptionLog.IsErrorEnabled)
					execeptionLog.LogError(this,e);
			}
			else if(e.InnerException != null && e.InnerException is System.Net.WebException)
			{
				System.Net.WebException webException = (System.Net.WebException)e.InnerException;

			    string exceptionMessage = "Cannot connect to server. ";
                // The failure reason is read from the message text; for example a message
                // containing "401" gives "Cannot connect to server. Check User Name and Password."
                if (webException.Message.Contains("401"))
                {
                    exceptionMessage += "Check User Name and Password.";
                }
                else if (webException.Message.Contains("404"))
                {
                    exceptionMessage += "Host not found.";
                }

			    string responseUri = null;
				if(webException.Response != null && webException.Response.ResponseUri != null)
					responseUri = webException.Response.ResponseUri.ToString();
				
				string status = webException.Status.ToString();

				string messages = webException.Message;
				string exceptionString = webException.ToString();

				// Walks the chain below the WebException; for inner messages "A" then "B",
				// messages becomes the WebException message, then "A" and "B" on separate lines.
				System.Exception _e = webException.InnerException;
				while(_e != null)
				{
					messages += System.Environment.NewLine + _e.Message;
					exceptionString += System.Environment.NewLine + _e.ToString();

					_e = _e.InnerException;
				}

				exceptionMessage += System.Environment.NewLine;
                if (!string.IsNullOrEmpty(responseUri))
				    exceptionMessage += System.Environment.NewLine + "Unreachable address: " + responseUri;
                if (!string.IsNullOrEmpty(status))
                    exceptionMessage += System.Environment.NewLine + "Status: " + status;
                if (!string.IsNullOrEmpty(messages))
                    exceptionMessage += System.Environment.NewLine + "Messages: " + messages;

				exceptionMessage += System.Environment.NewLine + System.Environment.NewLine + @"Possible reason: incorrect settings in Notification Server Credentials Manager. If you have configured multiple notification servers, make sure the correct one is marked as current.";

				// Skips the dialog while another UnexpectedExceptionUI is already open, so
				// repeated failures do not stack dialogs.
				if(!UnexpectedExceptionUI.UIShowing)
				{
			        UnexpectedExceptionUI uiForm= new UnexpectedExceptionUI(exceptionMessage, exceptionString, MessageType.Invalid);
			        uiForm.Text = "Connection failed";
			        uiForm.ShowDialog(appForm);
				}
			}
			else if(e is BusinessRuleException)
			{
				// Business rule exceptions are shown without being logged.
				ExpectedExceptionHandlerForm expectedHandler = new ExpectedExceptionHandlerForm(e);
				expectedHandler.ShowDialog(appForm);
			}
			else
			{
				if(execeptionLog.IsErrorEnabled)
					execeptionLog.LogException(this,e);

				if(!UnexpectedExceptionUI.UIShowing)
				{
					UnexpectedExceptionUI uiForm = new UnexpectedExceptionUI(e);
					uiForm.ShowDialog(appForm);
				}
			}
		}
        #endregion

        #region
        /// <summary>
        /// Runs the subscribers in the order they were added; does nothing when none are
        /// registered.
        /// </summary>
        public void DoSubmitException(string message, string s)
        {
            if (m != null)
                m(message, s);
        }

        public bool IsSubmitExceptionHandlerRegistered()
        {
            return !(m == null);
        }
        #endregion
    }
}
