using System;
using System.Collections;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using JalteZa.Core;
using JalteZa.Core.Deployment;
using JalteZa.Core.Utilities;
using JalteZa.Licensing;

namespace JalteZa.Tests.Core.Licensing
{
    /// <summary>
    /// What the server extensions host does for the licensing jobs: serve the IPC channel of the
    /// server extension in this process, with the licensing server, the local machine service and the
    /// deployment object.
    /// </summary>
    internal static class LicensingHost
    {
        static bool started;

        public static void Start()
        {
            if (started)
                return;
            if (ChannelServices.GetChannel("lic-ipc") == null)
            {
                IDictionary props = new Hashtable();
                props["name"] = "lic-ipc";
                props["portName"] = Constants.JalteZaServerExtensionIpcName;
                try
                {
                    ChannelServices.RegisterChannel(new IpcChannel(props, null, null), false);
                }
                catch (Exception)
                {
                    // another fixture of this run already serves the server extension's IPC name
                }
            }
            new LicensingServer().Start();
            LocalMachineService.Start();
            RemoteDeploymentObject.RegisterServer();
            started = true;
        }
    }
}
