// Stand-in for the server-extension process of a machine (JalteZaServerProcess.ServerName, not in the tree):
// a console process that registers the IPC channel local callers use (Constants.JalteZaServerExtensionIpcName,
// lme://127.0.0.1/...) and a TCP channel on 127.0.0.1 for lme://host:port/..., starts MessagingServer through
// MessagingServerAccessor.StartServer and applies the server configuration, and serves the licensing server,
// LocalMachineService and RemoteDeploymentObject. It prints "ready" and runs until its standard input closes.
using System;
using System.Collections;
using System.IO;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Runtime.Remoting.Channels.Tcp;
using JalteZa.Core;
using JalteZa.Core.Deployment;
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
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "Logs"));
            MessagingServerAccessor.StartServer();
            new MessagingServerAccessor.ServerConfigChangePoll().Start();
            new LicensingServer().Start();
            LocalMachineService.Start();
            RemoteDeploymentObject.RegisterServer();

            Console.WriteLine("ready");
            Console.Out.Flush();
            Console.In.ReadToEnd();
        }
    }
}
