/*
 * Writes exceptions that no code caught to the log as errors without showing any dialog: the
 * single instance, created when the class is first used, subscribes to the AppDomain's
 * UnhandledException event.
 */
using System;
using System.Windows.Forms;

namespace JalteZa.Framework
{
	/// <summary>
	/// For handling exceptions but without bringing the UI into view
	/// </summary>
	public class ExceptionHandlerWithoutUI
	{
		private static readonly ExceptionHandlerWithoutUI instance = new ExceptionHandlerWithoutUI();
		private static readonly Log log = new Log(typeof(ExceptionHandlerWithoutUI));

		public static ExceptionHandlerWithoutUI GetInstance() 
		{
			return instance;
		}


		private ExceptionHandlerWithoutUI()
		{
			AppDomain.CurrentDomain.UnhandledException +=new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
		}

		private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
		{
			Exception ex = (Exception)e.ExceptionObject;
			log.LogError(this, ex);
		}
	}
}
