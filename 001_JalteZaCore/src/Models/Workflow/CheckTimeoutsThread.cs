/*
 * Runs the engine's timeout and escalation check, then queues a new instance of itself with the
 * next run time, so the check keeps repeating.
 */
using System;
using JalteZa.Framework;

namespace JalteZa.Core.Models.Workflow
{
	internal class CheckTimeoutsThread : InvokeThis
	{
		private static Log log = new Log("JalteZa.Workflow");
		/// <summary>
		/// Static, so the current delay is shared by every instance and carries over from one run
		/// to the next.
		/// </summary>
		private static TimeSpan currentTimeSpan = new TimeSpan(0,0,30);
		private readonly WorkflowExecutionEngine engine;
		private DateTime invokeWhen = DateTime.Now.AddSeconds(15);
		private string uniqueID = "PROCESS_TIMEOUTS";

		public CheckTimeoutsThread(DateTime invokeWhen, WorkflowExecutionEngine engine)
		{
			this.invokeWhen = invokeWhen;
			this.engine = engine;
		}

		#region IInvokeThis Members

		public void Invoke()
		{
			bool didFindSomething = false;
			try
			{
				didFindSomething = engine.InternalProcessTimeoutsAndEscalations();
			}
			catch (Exception e)
			{
				log.LogError(this, e, "could not process timeouts and escalations");
			}
			// A failed check is logged and counts as finding nothing, and the next run is still
			// queued. After a run that found work, the delay resets to the minimum escalation
			// time. After an idle run it grows by 7 seconds while under a minute, so from 30 it
			// goes 37, 44, 51, 58, 65 and then stays at 65.
			if (didFindSomething)
			{
				currentTimeSpan = new TimeSpan(0,0,WorkflowRuntimeProperties.GetInstance().MinimumEsclationTimeInSeconds);
			}
			else
			{
				if (currentTimeSpan < new TimeSpan(0,1,0))
				{
					currentTimeSpan = currentTimeSpan.Add(new TimeSpan(0,0,7));
				}
			}
			WorkflowExecutionEngine.invoker.AddToQueue(new CheckTimeoutsThread(DateTime.Now.Add(currentTimeSpan), engine));
		}

		/// <summary>
		/// time for the invocation
		/// </summary>
		public DateTime InvokeWhen
		{
			get
			{
				return invokeWhen;
			}
		}

		public string UniqueID
		{
			get
			{
				return uniqueID;
			}
		}
		#endregion
	}
}
