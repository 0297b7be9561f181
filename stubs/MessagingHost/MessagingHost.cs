// Stand-in for the server-extension process of a machine (JalteZaServerProcess.ServerName, not in the tree):
// a console process that registers the IPC channel local callers use (Constants.JalteZaServerExtensionIpcName,
// lme://127.0.0.1/...) and a TCP channel on 127.0.0.1 for lme://host:port/..., starts MessagingServer through
// MessagingServerAccessor.StartServer and applies the server configuration, and serves the licensing server,
// the licensing engine (WorkflowLicensingEngine), the debugging hub, LocalMachineService and RemoteDeploymentObject.
// Arguments: [port] [deployment folder] [root URL]; deployments are unzipped into <folder>/Release/<name> (no IIS).
// It prints "ready" and runs until its standard input closes.
using System;
using System.Collections;
using System.IO;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Runtime.Remoting.Channels.Tcp;
using JalteZa.Core;
using JalteZa.Core.Deployment;
using JalteZa.Core.ExecutionEngine.Debugging;
using JalteZa.Core.Licensing.New;
using JalteZa.Core.Messaging.Remoting;
using JalteZa.Core.Utilities;
using JalteZa.Licensing;

namespace MessagingHostStandIn
{
    public static class MessagingHost
    {
        public static void Main(string[] args)
        {
            // Named through this constructor: Mono names a channel built from a dictionary "unix", the name
            // of the client channel it registers for this host's own calls out (delivery to listeners).
            ChannelServices.RegisterChannel(new IpcServerChannel("ipc", Constants.JalteZaServerExtensionIpcName), false);

            IDictionary tcp = new Hashtable();
            tcp["name"] = "tcp";
            tcp["port"] = args.Length > 0 ? int.Parse(args[0]) : Constants.JalteZaServerExtensionsDefaultPortNumber;
            tcp["bindTo"] = "127.0.0.1";
            ChannelServices.RegisterChannel(new TcpServerChannel(tcp, null), false);

            // The server configuration's log writer (LogFileWriter-) writes into BaseDirectory/../Logs.
            string parent = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..");
            Directory.CreateDirectory(Path.Combine(parent, "Logs"));
            MessagingServerAccessor.StartServer();
            new MessagingServerAccessor.ServerConfigChangePoll().Start();
            new LicensingServer().Start();
            new WorkflowLicensingEngine().Start();
            DebuggingHub.Start();
            LocalMachineService.Start();

            DeploymentCore core = new DeploymentCore();
            core.CreateIISVirtualDirectory = false;
            core.PhysicalRootDirectory = args.Length > 1 ? args[1] : Path.GetFullPath(Path.Combine(parent, "Deployments"));
            core.RootURL = args.Length > 2 ? args[2] : "http://127.0.0.1/";
            core.TempAppPrefix = "temp";
            RemoteDeploymentObject.core = core;
            RemoteDeploymentObject.RegisterServer();

            Console.WriteLine("ready");
            Console.Out.Flush();
            Console.In.ReadToEnd();
        }
    }
}
