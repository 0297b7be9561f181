using System;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core
{
	/// <summary>
	/// Asks the user, through the task tray tool of this machine, to log in to (or configure) an
	/// Ensemble server. The task tray serves an <see cref="ITaskTrayRemoteObject"/> over IPC.
	/// </summary>
	public class EnsembleServerLogin
	{
		private static readonly Log log = new Log("JalteZa.Core.EnsembleServerLogin");

		/// <summary>
		/// Shows the message in the task tray's login prompt for the given server. Throws when the
		/// task tray can't be reached or the user does not log in.
		/// </summary>
		public void PromptLogin(string message, string serverIP)
		{
			ITaskTrayRemoteObject tray = (ITaskTrayRemoteObject)Activator.GetObject(typeof(ITaskTrayRemoteObject),
				String.Format("ipc://{0}/{1}", Constants.TASKTRAY_COMMAND_NAME, typeof(ITaskTrayRemoteObject).FullName));
			log.LogInfo(this, "Prompting login for server " + serverIP + ": " + message);
			if (!tray.PromptLogin(message, serverIP))
				throw new Exception(Translate.This("Login to the server was cancelled."));
		}
	}
}
