using System;
using System.Collections;
using System.Runtime.Remoting;

using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;

using System.Security.AccessControl;

using JalteZa.Core.Utilities;
using JalteZa.Framework;

namespace JalteZa.Core.Messaging {
	/// <summary>
	/// Summary description for LocalDeliveryServer.
	/// </summary>
	public class LocalDeliveryServer : MarshalByRefObject {
	
		public void Put(String messageQueue, Message message) {
            MessageExchangeFactory.GetExchangeTarget(messageQueue).Put(message);
		}

		public static LocalDeliveryServer GetServiceByName(String name) {
			String objectURI=string.Format("ipc://{0}/{1}", name, typeof (LocalDeliveryServer).FullName);
			// The proxy is made without contacting the server, so an unknown name only fails on
			// the first call.
			return (LocalDeliveryServer)Activator.GetObject(typeof (LocalDeliveryServer), objectURI);
		}
		

		public static void Start() {
			
			IDictionary props = new Hashtable();
			HeartBeat killSwitch=new HeartBeat();
            
			// The same ID is both channel name and port name, so callers must pass this value to
			// GetServiceByName.
			props["name"]=killSwitch.UniqueID;
			props["portName"]=killSwitch.UniqueID;
			props["exclusiveAddressUse"]=false;
			
			IpcServerChannel serverChannel;
			try {
				serverChannel = CreateSecuredChannel(props);
			} catch (MissingMethodException) {
				// Mono's IPC channel (a Unix socket) takes no security descriptor, and reads the channel name
				// only from this constructor (from a dictionary it is always "unix", the client channel's name).
				serverChannel = new IpcServerChannel((string)props["name"], (string)props["portName"]);
			}
			ChannelServices.RegisterChannel(serverChannel, false); 

			// One shared instance serves every remote caller; Put keeps no state of its own.
			RemotingConfiguration.RegisterWellKnownServiceType(typeof (LocalDeliveryServer), typeof(LocalDeliveryServer).FullName, WellKnownObjectMode.Singleton);      
		}

		private static IpcServerChannel CreateSecuredChannel(IDictionary props) {
			CommonSecurityDescriptor systemAccessControlSecurity = new CommonSecurityDescriptor(false, false, "D:P(A;;GA;;;WD)");
			return new IpcServerChannel(props,null,systemAccessControlSecurity);
		}
	}
}
