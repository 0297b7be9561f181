/*
 * Collects execution history from running processes into a bounded queue, which a background
 * thread forwards in batches to an execution-history sink. It also holds breakpoint, stepping,
 * paused-data and debugging-option state for the debugger. SendData producers and the DoSendData
 * consumer coordinate through two ManualResetEvents: one wakes the sender early, and the other
 * holds producers back once more than 1000 items are queued. The queue and every breakpoint,
 * stepping, paused-data and option collection are accessed under the lock on itemsToSend.
 * TurnOnDebugger must run before any data is accepted, and it also installs the instance as log
 * plugin so that log messages from execution threads become history entries.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;

using JalteZa.Core.Data;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Framework.Utilities;

using JalteZa.Framework.Translation;

namespace JalteZa.Core.ExecutionEngine.Debugging
{
	/// <summary>
	/// Summary description for DebugInformationRepository.
	/// </summary>
	public class DebugInformationRepository : ILogPlugin
	{ 
		static Log log = new Log("JalteZa.Debugging");
		/// <summary>
		/// Single shared instance; OnLogMessage and IsLevelEnabled also read option state through
		/// GetInstance, which returns it.
		/// </summary>
		static DebugInformationRepository instance = new DebugInformationRepository();

		public static DebugInformationRepository GetInstance()
		{
			return instance;
		}

		/// <summary>
		/// Thread-static, so each thread starts false; it becomes true once that thread logs with
		/// an ExecutionLogSource as source.
		/// </summary>
		[ThreadStatic]
		private static bool isExecutionThread; 
		
		/// <summary>
		/// Pending history queue; it is also the lock object for every other collection in this
		/// class.
		/// </summary>
		private List<ExecutionHistory> itemsToSend = new List<ExecutionHistory>();
		/// <summary>
		/// Set while producers may add; reset when the queue passes 1000 so SendData waits until
		/// the sender drains it.
		/// </summary>
		private ManualResetEvent itemsToSendLowCountEvent = new ManualResetEvent(true);
		/// <summary>
		/// Wakes the sender before its 100 ms poll timeout.
		/// </summary>
		private ManualResetEvent itemsToSendHighCountEvent = new ManualResetEvent(false);
		private bool debuggingEnabled;
		private bool exitSendingCode;
		/// <summary>
		/// Together with exitSendingCode, makes the sender keep looping until the queue is empty
		/// instead of quitting after the current pass.
		/// </summary>
		private bool drainItemsToSendOnTurnOff;
		private IExecutionHistorySink hub = DebuggingHub.GetLocalInstance();
		BinaryFormatter formatter = new BinaryFormatter();  

		private List<string> breakPoints = new List<string>();
		private List<string> processesToRestart = new List<string>();
		private List<string> steppingList = new List<string>();
		private Dictionary<string,IData> debugData = new Dictionary<string,IData>();

		private List<DebuggingOption> globalOptions = new List<DebuggingOption>();
		private Dictionary<string, List<DebuggingOption>> componentOptions = 
			new Dictionary<string,List<DebuggingOption>>();

		/// <summary>
		/// For developer use only.
		/// Allows someone to use a remote hub for testing. 
		/// Don't use in published versions of JalteZa, '
		/// </summary>
		/// <param name="url"></param>
		/// <returns></returns>
		public bool SetExecutionHistorySink(string url)
		{
			// Probes the proxy with a null Recieve call; any exception falls back to the local hub
			// and returns false.
			try
			{
				hub = LocalExecutionHistorySink.GetClientProxy(url);
				hub.Recieve(null,null); 
				return true;
			}
			catch
			{  
				hub = DebuggingHub.GetLocalInstance(); 
				return false;
			}
		}

		public void TurnOnDebugger()
		{ 
			// From here log calls reach OnLogMessage; the log call below passes this as source, so
			// OnLogMessage returns early for it.
			Log.Plugin = this;
			log.LogInfo(this, "turning on debugger"); 
			
			debuggingEnabled=true;
			exitSendingCode = false;
			drainItemsToSendOnTurnOff = false;
			// Each call starts a new sender thread; it is a background thread.
			sendThread = new Thread(DoSendData);
			sendThread.IsBackground =true;
			sendThread.Start();
		} 

		public void TurnOffDebugger()
		{ 
			TurnOffDebugger(false); 
		}

		public void TurnOffDebugger(bool waitDrain)
		{
			log.LogInfo(this, "turning off debugger"); 

			// With waitDrain false nothing blocks, but the sender still empties the queue before
			// it exits.
			drainItemsToSendOnTurnOff = true;
			debuggingEnabled=false;
			exitSendingCode = true;
			
			// Setting the high-count event wakes the sender at once; the wait is capped at 5
			// seconds.
			if (waitDrain && sendThread != null && sendThread.ThreadState != ThreadState.Unstarted)
			{
				itemsToSendHighCountEvent.Set();
				sendThread.Join(5000);
			}
			Log.Plugin=null;
		}
		
		/// <summary>
		/// Reused 200-element array for full batches, touched only on the sender thread, so the
		/// sink receives the same array on each full batch.
		/// </summary>
		private ExecutionHistory[] historyBuffer;
		private Thread sendThread;

		public bool IsDebuggingEnabled
		{
			get
			{
				return debuggingEnabled;
			}
		} 

		/// <summary>
		/// Dropped when debugging is off. With more than 1000 queued, the caller blocks up to 10
		/// seconds for the sender to bring the count down, and on timeout the item is discarded.
		/// </summary>
		public void SendData(ExecutionHistory data)
		{  
			bool waitOnLowCount = false;
			lock(itemsToSend)
			{
				if(!debuggingEnabled) return;
				if(itemsToSend.Count>1000)
				{
					itemsToSendLowCountEvent.Reset(); 
					itemsToSendHighCountEvent.Set();
					waitOnLowCount = true;
				}
			}
			if (waitOnLowCount)
			{
				if (!itemsToSendLowCountEvent.WaitOne(10000, true))
					return; 
			} 

			lock(itemsToSend)
			{ 
				itemsToSend.Add(data); 
				// More than 200 items wakes the sender early instead of waiting for its poll.
				if(itemsToSend.Count>200)
					itemsToSendHighCountEvent.Set();
			}
		}

		/// <summary>
		/// Each pass waits up to 100 ms, then takes exactly 200 items if more than 200 are queued,
		/// else everything. With 450 queued it sends 200 and leaves 250; with 150 it sends all 150.
		/// </summary>
		private void DoSendData()
		{
			while(true)
			{
				itemsToSendHighCountEvent.WaitOne(100,false); 
				ExecutionHistory[] toSend = null;
				lock(itemsToSend)
				{ 
					if(itemsToSend.Count>200)
					{ 
						if(historyBuffer==null)
							historyBuffer = new ExecutionHistory[200]; 
						toSend = historyBuffer; 
						itemsToSend.CopyTo(0,toSend,0,200);
						itemsToSend.RemoveRange(0,200); 
					}
					else if (itemsToSend.Count > 0) 
					{ 
						toSend = itemsToSend.ToArray();
						itemsToSend.Clear(); 
					} 
				} 

				if(toSend!=null)
				{
					try
					{
						// A failing sink is logged and that batch is lost; the loop continues.
						hub.Recieve(CurrentProjectHolder.GetInstance().Project.ProjectSetupData.ServiceId, toSend); 
					}
					catch(Exception e)
					{ 
						log.LogException(this, e, "could not send debugging information");
					}
				} 

				lock(itemsToSend)
				{
					// Without drain the thread stops after its current pass; with drain it stops
					// only once the queue is empty.
					if(exitSendingCode && (!drainItemsToSendOnTurnOff || itemsToSend.Count == 0))
						return;
					
					// Over 1000 keeps producers blocked; over 200 leaves the high event set so the
					// next pass runs at once; otherwise producers are released, and the high event
					// is cleared unless exiting, so a draining sender does not sleep between
					// passes.
					if(itemsToSend.Count>1000)
					{
						itemsToSendLowCountEvent.Reset(); 
					}
					else if(itemsToSend.Count>200)
					{
						itemsToSendHighCountEvent.Set(); 
					}
					else 
					{
						if(!exitSendingCode) 
							itemsToSendHighCountEvent.Reset(); 
						itemsToSendLowCountEvent.Set();  
					}
				} 
			} 
		}

		#region breakpoint mamagnent code 
		/// <summary>
		/// Returns null unless the execution is paused with stored data; otherwise returns that
		/// data serialized with BinaryFormatter, installing the translation binder on first use.
		/// </summary>
		public byte[] GetCurrentData(string executionId)
		{
			IData currentData;
			lock(itemsToSend)
			{
				if(!debugData.TryGetValue(executionId, out currentData))
					return null;
			}

			
			MemoryStream ms = new MemoryStream(); 
			if(formatter.Binder == null)
				formatter.Binder = new JalteZaTranslationBinder();
			formatter.Serialize(ms, currentData); 
			return ms.ToArray(); 
		}

		/// <summary>
		/// Only replaces data for an execution already paused; an unknown id is ignored.
		/// </summary>
		public void ReplaceCurrentData(string executionId, byte[] data)
		{
			lock(itemsToSend)
			{
				if(!debugData.ContainsKey(executionId))
					return; 

				MemoryStream ms = new MemoryStream(data); 
				if(formatter.Binder == null)
					formatter.Binder = new JalteZaTranslationBinder();
				debugData[executionId] = (IData)formatter.Deserialize(ms); 
			}
		}

		public void SetBreakpoint(string componentTrackingId)
		{
			lock(itemsToSend)
			{
				if(!breakPoints.Contains(componentTrackingId))
					breakPoints.Add(componentTrackingId); 
			}
		}

		public void RemoveBreakpoint(string componentTrackingId)
		{
			lock(itemsToSend)
				breakPoints.Remove(componentTrackingId); 
		}

		/// <summary>
		/// Breakpoints are keyed by the component tracking id from the current project.
		/// </summary>
		public bool BreakOnComponent(IOrchestrationComponent component)
		{
			AbstractOrchestrationProject project = CurrentProjectHolder.GetInstance().Project;  
			lock(itemsToSend)
				return breakPoints.Contains(project.GetComponentTrackingId(component));  
		}

		public void ClearAllBreakpoints()
		{
			lock(itemsToSend)
				breakPoints.Clear();
		}

		public void Resume(string executionId)
		{
			lock(itemsToSend)
				processesToRestart.Add(executionId); 
		}
		
		/// <summary>
		/// DoProcessBreak removes the stepping mark at the next break, so each Step advances one
		/// break.
		/// </summary>
		public void Step(string executionID)
		{ 
			lock(itemsToSend)
				steppingList.Add(executionID); 
			Resume(executionID); 
		}

		/// <summary>
		/// Reports a break for every id not queued for restart.
		/// </summary>
		public bool IsInBreak(string executionId)
		{
			lock(itemsToSend)
				return !processesToRestart.Contains(executionId); 
		}

		public bool IsStepping(string executionId)
		{
			lock(itemsToSend)
				return steppingList.Contains(executionId); 
		}

		/// <summary>
		/// Clears the restart mark and hands back the stored data, which may have been replaced
		/// through ReplaceCurrentData; null when none was stored.
		/// </summary>
		public IData GetResumingData(string executionId)
		{
			IData formerData; 
			lock(itemsToSend)
			{
				processesToRestart.Remove(executionId);
				
				if(debugData.TryGetValue(executionId, out formerData))
					debugData.Remove(executionId); 
			}

			return formerData; 
		}

		/// <summary>
		/// Stores the data under the context id so the debugger can read or replace it, clears
		/// stepping, then queues a BreakHistory through SendData, which drops it while debugging is
		/// off.
		/// </summary>
		public void DoProcessBreak(AbstractExecutionEngine engine, TLExecutionContext context, 
			IOrchestrationComponent componentToResumeWith, IData currentData)
		{ 
			lock(itemsToSend)
			{
				steppingList.Remove(context.ID); 
				debugData[context.ID] = currentData;
			}
			 
			BreakHistory history = new BreakHistory(context.ID);
			history.ModelId=componentToResumeWith.Model.Id;
			history.ComponentTrackingId = 
				CurrentProjectHolder.GetInstance().Project.GetComponentTrackingId(componentToResumeWith);
			history.ComponentName = componentToResumeWith.Name;

			SendData(history); 
		}
		
		#endregion 

		#region option managment code 
		public bool IsOptionOn(DebuggingOption option)
		{ 
			lock(itemsToSend)
				return globalOptions.Contains(option); 
		}

		public void ClearAllOptions()
		{
			lock(itemsToSend)
				globalOptions.Clear();
		}

		public void TurnOnOption(DebuggingOption option)
		{
			lock(itemsToSend)
			{
				if(!globalOptions.Contains(option))
					globalOptions.Add(option); 
			}
		}

		public void TurnOffOption(DebuggingOption option)
		{ 
			lock(itemsToSend)
				globalOptions.Remove(option); 
		}

		/// <summary>
		/// A global option wins; otherwise the component's own list decides, and a component
		/// without a list or tracking id gives false.
		/// </summary>
		public bool IsOptionOn(DebuggingOption option, IOrchestrationComponent component)
		{
			if(IsOptionOn(option))
				return true; 

			AbstractOrchestrationProject project = CurrentProjectHolder.GetInstance().Project; 
			lock(itemsToSend)
			{
				List<DebuggingOption> options = 
					GetComponentOptions(project.GetComponentTrackingId(component), false); 
				if(options!=null)
					return options.Contains(option); 
			}

			return false;  
		}

		public void ClearAllComponentOptions()
		{
			lock(itemsToSend)
				componentOptions.Clear();
		}

		public void TurnOnOptionForComponent(DebuggingOption option, string componentTrackingId)
		{
			lock(itemsToSend)
			{
				List<DebuggingOption> options = GetComponentOptions(componentTrackingId, true);
				if(!options.Contains(option))
					options.Add(option); 
			}
		}

		public void TurnOffOptionForComponent(DebuggingOption option, string componentTrackingId)
		{
			lock(itemsToSend)
			{
				List<DebuggingOption> options = GetComponentOptions(componentTrackingId, false);
				if(options!=null)
					options.Remove(option); 
			}
		}

		public void ClearAllComponentOptionsForComponent(string componentTrackingId)
		{
			lock(itemsToSend)
			{
				List<DebuggingOption> options = GetComponentOptions(componentTrackingId, false);
				if(options!=null)
					options.Clear(); 
			}
		}

		/// <summary>
		/// Callers hold the lock. A null id returns null; forceCreate adds an empty list for an id
		/// not yet stored.
		/// </summary>
		private List<DebuggingOption> GetComponentOptions(string componentTrackingId, bool forceCreate)
		{
			if(componentTrackingId==null)
				return null; 
			List<DebuggingOption> options; 
			if(!componentOptions.TryGetValue(componentTrackingId, out options)
				&& forceCreate)
			{ 
				options = new List<DebuggingOption>();
				componentOptions.Add(componentTrackingId, options); 
			}

			return options; 
		}
		#endregion


		/// <summary>
		/// Each severity maps to its matching global option; component options are not consulted.
		/// </summary>
		public bool IsLevelEnabled(LogSeverity severity)
		{
			return (((severity==LogSeverity.Fatal) && GetInstance().IsOptionOn(DebuggingOption.JalteZaFatal)) || 
					((severity==LogSeverity.Error) && GetInstance().IsOptionOn(DebuggingOption.JalteZaError)) || 
					((severity==LogSeverity.Warn) && GetInstance().IsOptionOn(DebuggingOption.JalteZaWarn)) || 
					((severity==LogSeverity.Info) && GetInstance().IsOptionOn(DebuggingOption.JalteZaInfo)) || 
					((severity==LogSeverity.Debug) && GetInstance().IsOptionOn(DebuggingOption.JalteZaDebug)));
		} 

		public bool OnLogMessage(object source, string message, Exception ex,
			LogSeverity severity)
		{
			// Stops the repository's own log calls from feeding back into the history queue.
			if(source==this){
				// do not allow recursive calls by the debug code. 
				return true; 
			} 

			// Messages from threads never marked by an ExecutionLogSource are ignored.
			if(source is ExecutionLogSource)
				isExecutionThread = true; 
			else if (!isExecutionThread)
				return true; 

			if (((severity == LogSeverity.Fatal) && GetInstance().IsOptionOn(DebuggingOption.JalteZaFatal)) ||
				((severity == LogSeverity.Error) && GetInstance().IsOptionOn(DebuggingOption.JalteZaError)) ||
				((severity == LogSeverity.Warn) && GetInstance().IsOptionOn(DebuggingOption.JalteZaWarn)) ||
				((severity == LogSeverity.Info) && GetInstance().IsOptionOn(DebuggingOption.JalteZaInfo)) ||
				((severity == LogSeverity.Debug) && GetInstance().IsOptionOn(DebuggingOption.JalteZaDebug)))
			{
				// Only threads that currently have an execution context produce a
				// LogMessageHistory.
				if (AbstractExecutionEngine.GetContextFromThread() != null)
				{
					LogMessageHistory lh = new LogMessageHistory(null);
					lh.Severity = severity;
					lh.Message = message;

					GetInstance().SendData(lh);
				}
			}
			return true; 
		}
	}

	/// <summary>
	/// Passing an instance as log source marks the logging thread as an execution thread for
	/// OnLogMessage.
	/// </summary>
	public class ExecutionLogSource
	{
		public IOrchestrationComponent Component;
		public IData Data;

		public ExecutionLogSource(IOrchestrationComponent component, IData data)
		{
			Component = component; 
			Data = data; 
		}
	}
} 
