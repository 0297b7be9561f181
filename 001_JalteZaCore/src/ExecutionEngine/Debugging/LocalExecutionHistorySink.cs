/*
 * Forwards execution histories received over .NET remoting to a single static handler.
 * RegisterServer sets that handler and registers the type as a singleton well-known service the
 * first time; Recieve on the served instance passes each batch with a non-null ID to the handler.
 */
using System;
using System.Runtime.Remoting; 

namespace JalteZa.Core.ExecutionEngine.Debugging
{
	/// <summary>
	/// Summary description for LocalExecutionHistorySink.
	/// </summary>
	public class LocalExecutionHistorySink  : MarshalByRefObject, IExecutionHistorySink
	{ 
		private static ExecutionHistoryReceived executionHistoryReceived; 
		private static bool remotingServerRegistered; 

		public void Recieve(string serviceId, ExecutionHistory[] history)
		{
			if(serviceId==null) return; 
			if(executionHistoryReceived!=null)
				executionHistoryReceived(serviceId, history);
		}  

		public static void RegisterServer(ExecutionHistoryReceived historyHandler)
		{
			// The handler is replaced on every call but registration happens once, so
			// UnregisterServer only silences delivery and the service stays reachable.
			executionHistoryReceived = historyHandler; 
			if(!remotingServerRegistered) 
			{
				RemotingConfiguration.RegisterWellKnownServiceType(typeof(LocalExecutionHistorySink),
					typeof(LocalExecutionHistorySink).FullName, WellKnownObjectMode.Singleton);
				remotingServerRegistered = true; 
			}
		}

		public static void UnregisterServer()
		{
			RegisterServer(null); 
		}
		 
		public delegate void ExecutionHistoryReceived(string serviceId, ExecutionHistory[] history);

		public static IExecutionHistorySink GetClientProxy(string url)
		{ 
			return (IExecutionHistorySink)Activator.GetObject(typeof(LocalExecutionHistorySink), url); 
		}
	}  
}
