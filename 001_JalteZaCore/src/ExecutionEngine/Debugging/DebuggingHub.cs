using System;
using System.Collections;
using System.Runtime.Remoting; 

using JalteZa.Core.Utilities;
using JalteZa.Framework;

namespace JalteZa.Core.ExecutionEngine.Debugging
{
	/// <summary>
	/// Summary description for DebuggingHub.
	/// </summary>
	public class DebuggingHub : MarshalByRefObject, IExecutionHistorySink
	{ 
		/// <summary>
		/// Stores history only for registered service IDs, and hands it out in chunks of at most
		/// 400.
		/// </summary>
		private ArrayList serviceIDs=new ArrayList();
		private TimeBoundCache cache=
			new TimeBoundCache(new System.TimeSpan(0,0,1,0), new System.TimeSpan(0,0,1,0));

		/// <summary>
		/// Registeres a serviceID. The DebuggingHub only actually stores debugging
		/// information for registered serviceIDs.
		/// </summary>
		/// <param name="serviceId"></param>
		public void RegisterForServiceID(string serviceId)
		{
			// ArrayList allows duplicates and Remove drops only one occurrence, so two
			// registrations need two unregisters.
			serviceIDs.Add(serviceId);
		}

		/// <summary>
		/// Unregisters a service ID.
		/// </summary>
		/// <param name="serviceId"></param>
		public void UnRegisterForServiceID(string serviceId)
		{
			serviceIDs.Remove(serviceId);
		}

		/// <summary>
		/// Called by an execution engine to send debugging information.
		/// Stored for later retrieval.
		/// </summary>
		/// <param name="serviceID"></param>
		/// <param name="history"></param>
		public void Recieve(string serviceID, ExecutionHistory[] history)
		{
			// A null ID is ignored, which is what the reachability probe relies on.
			if(serviceID==null) return; 

			if(serviceIDs.Contains(serviceID))
			{  
				lock(cache)
				{ 
					// A new list is built holding the old items followed by the new ones, and is
					// stored back under the ID.
					ArrayList currentHistory = new ArrayList(); 
					if(cache[serviceID]!=null) 
					{		
						ArrayList oldSet=(ArrayList)cache[serviceID];
						currentHistory.AddRange(oldSet); 
					}

					currentHistory.AddRange(history);  
					cache[serviceID]=currentHistory; 
				} 
			}  
		}

		/// <summary>
		/// Gets the cached debugging data for a service ID. (and removes it from the cache)
		/// </summary>
		/// <param name="serviceID"></param>
		/// <returns></returns>
		public ExecutionHistory[] GetHistory(string serviceID)
		{
			lock(cache)
			{
				if(cache[serviceID]!=null)
				{
					ArrayList historyList = (ArrayList)cache[serviceID]; 
					ExecutionHistory[] toSend=null; 
					// Returns at most 400 per call. For example, 1000 cached items come back as
					// 400, 400 and 200, then null.
					if(historyList.Count>400) 
					{ 
						toSend = (ExecutionHistory[])historyList.GetRange(0,400).ToArray(typeof(ExecutionHistory)); 
						historyList.RemoveRange(0,400);  
						if(historyList.Count==0) cache.Remove(serviceID); 
					} 
					else 
					{ 
						toSend = (ExecutionHistory[])historyList.ToArray(typeof(ExecutionHistory)); 
						cache.Remove(serviceID);
					}  

					return toSend; 
				}
			}
			return null;
		} 
		
		/// <summary>
		/// Registers and remoting configuration for this type. (Server accessable)
		/// </summary>
		public static void Start()
		{ 
			// In Singleton mode one instance serves every remote caller.
			RemotingConfiguration.RegisterWellKnownServiceType(typeof(DebuggingHub), typeof(DebuggingHub).FullName, WellKnownObjectMode.Singleton);
		}

		/// <summary>
		/// Keeps the singleton alive for the lifetime of the application domain.
		/// </summary>
		/// <returns></returns>
		public override object InitializeLifetimeService()
		{
			// A null lease means the remoting singleton never expires.
			return null;
		}

		public static DebuggingHub GetLocalInstance()
		{ 
			// GetObject only builds a proxy; connection failures surface on the first call.
			return (DebuggingHub)Activator.GetObject
				(typeof(DebuggingHub), String.Format("ipc://{0}/{1}", Constants.JalteZaServerExtensionIpcName, typeof(DebuggingHub).FullName));
		}

		public static DebuggingHub GetRemoteInstance(string ip)
		{ 
			// Port 11434 is used when no port is given.
			return (DebuggingHub)Activator.GetObject
				(typeof(DebuggingHub), String.Format("tcp://{0}:11434/{1}", ip, typeof(DebuggingHub).FullName));
		}

		public static DebuggingHub GetRemoteInstance(string ip, int port)
		{ 
			return (DebuggingHub)Activator.GetObject
				(typeof(DebuggingHub), String.Format("tcp://{0}:{1}/{2}", ip, port, typeof(DebuggingHub).FullName));
		}
	}  
}
