using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.Remoting.Channels;
using JalteZa.Core;
using JalteZa.Core.Deployment;
using JalteZa.Core.ExecutionEngine;
using JalteZa.Core.ExecutionEngine.Debugging;
using JalteZa.Core.ExecutionEngine.Licensing;
using JalteZa.Core.Hosting;
using JalteZa.Core.Licensing.New.Attributes;
using JalteZa.Core.Messaging;
using JalteZa.Core.Messaging.Remoting;
using JalteZa.Core.Models.Brivoron;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Licensing;
using JalteZa.Components.Default;
using JalteZa.Tests.Core.Models;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Messaging
{
    /// <summary>
    /// M8: exchanges of another process, reached over .NET Remoting through lme:// names; M12: the
    /// process bootstrap, which takes its settings from that server. The other process is the
    /// MessagingHost stand-in, the server-extension process, which serves MessagingServer on 127.0.0.1
    /// and the licensing server and engine, the debugging hub, LocalMachineService and
    /// RemoteDeploymentObject on its IPC channel.
    /// </summary>
    [TestFixture]
    public class RemoteExchangeTests
    {
        /// <summary>
        /// The host's standard streams are redirected, so setup can read its "ready" line and
        /// teardown can close its input.
        /// </summary>
        private Process host;
        /// <summary>
        /// Holds the channel this process was listening on before setup, or null; teardown restarts
        /// only a non-null one.
        /// </summary>
        private IChannelReceiver served;
        /// <summary>
        /// The deploy test reads released files from this deployment root given to the host, and
        /// teardown deletes it.
        /// </summary>
        private readonly DirectoryInfo deployRoot = ModelTestSupport.NewFolder("host-deploy");

        [TestFixtureSetUp]
        public void StartServerProcess()
        {
            // Another fixture may serve the server extension's IPC name in this process (LicensingHost):
            // the server process serves it while this fixture runs.
            served = (IChannelReceiver)ChannelServices.GetChannel("lic-ipc");
            // Stopping the listener rather than unregistering it keeps the channel object, so
            // teardown can start it listening again.
            if (served != null) served.StopListening(null);
            // The host gets the default server-extension port and the deploy root in quotes, so a
            // path with spaces stays one argument.
            ProcessStartInfo start = new ProcessStartInfo("mono", "MessagingHost.exe "
                + Constants.JalteZaServerExtensionsDefaultPortNumber + " \"" + deployRoot.FullName + "\"");
            start.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // Redirecting the standard streams requires UseShellExecute to be false.
            start.UseShellExecute = false;
            start.RedirectStandardInput = true;
            start.RedirectStandardOutput = true;
            start.RedirectStandardError = true;
            host = Process.Start(start);
            // Setup blocks until the host's first output line, and anything other than "ready"
            // fails the fixture with what the host wrote to standard error.
            if (host.StandardOutput.ReadLine() != "ready") Assert.Fail("the messaging server process did not start: " + host.StandardError.ReadToEnd());
        }

        [TestFixtureTearDown]
        public void StopServerProcess()
        {
            if (host != null)
            {
                // Closing standard input lets the host end on its own, and if it has not exited
                // within 10 seconds it is killed.
                host.StandardInput.Close();
                if (!host.WaitForExit(10000)) host.Kill();
            }
            if (served != null) served.StartListening(null);
            deployRoot.Delete(true);
            // The host's data folders sit in a "Data" folder one level above the base directory,
            // and each of these three is removed if present.
            string data = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ".."), "Data");
            foreach (string dir in new string[] { "MQConfig", "MQFileStorage", "MQWorkflowFileStorage" })
                if (Directory.Exists(Path.Combine(data, dir))) Directory.Delete(Path.Combine(data, dir), true);
        }

        [Test]
        public void MessagesArePutAndTakenInAnotherProcess()
        {
            ModelTestSupport.OutsideTestContext(PutAndTake);
        }

        private static void PutAndTake()
        {
            string name = "lme://127.0.0.1/LBME.NoExpireCache-m8" + Guid.NewGuid().ToString("N");
            ITransactionalMessageExchange remote = MessageExchangeFactory.GetTransactionalExchange(name);

            string first = remote.Put(new Message("over the wire", new ExchangeAttribute("kind", "order")));
            string second = remote.Put(new Message("second"));
            Assert.AreEqual(2, remote.Count);
            Assert.AreEqual("over the wire", remote.Get(first).PayLoad);
            // The query on kind equal to "order" matches only the first message.
            Assert.AreEqual(first, remote.Get(new ExchangeAttributeQuery[] { new ExchangeAttributeQuery("kind", "order", MessageQueryAttributeQueryType.Equals) }, MessageQueryType.All)[0].ID);

            // Popping by ID removes the message, so Contains is then false, and removing the first
            // leaves the remote exchange empty.
            Assert.AreEqual("second", remote.Pop(second).PayLoad);
            Assert.IsFalse(remote.Contains(second));
            remote.Remove(first);
            Assert.AreEqual(0, remote.Count);
        }

        [Test]
        public void ListenerReceivesMatchingMessagesPutInTheOtherProcess()
        {
            ModelTestSupport.OutsideTestContext(Listen);
        }

        private static void Listen()
        {
            string suffix = Guid.NewGuid().ToString("N");
            // The unique suffix gives a new non-expiring cache exchange on the server, and the
            // local in-memory exchange collects the copies the listener delivers.
            string watched = MessagingServer.Q_Non_Expiring_Cache + "m8l" + suffix;
            string local = "m8-copies" + suffix;
            ExchangeConfiguration config = new ExchangeConfiguration();
            config.AddExchangeConfiguration(new InMemoryExchangeConfiguration(local, false, true, KeyGenerationStrategy.Guid));
            MessageExchangeFactory.AddConfiguration(config);

            // The server delivers through this process's LocalDeliveryServer, which the bootstrap serves;
            // it is served here where the bootstrap has not yet completed in this process.
            if (ChannelServices.GetChannel(new HeartBeat().UniqueID) == null) LocalDeliveryServer.Start();
            // The listener watches the server exchange and copies into the local exchange only
            // messages whose kind equals "order".
            MessageExchangeListenerRegistration.RegisterListener("m8-listener" + suffix, watched, local,
                new ExchangeAttributeQuery[] { new ExchangeAttributeQuery("kind", "order", MessageQueryAttributeQueryType.Equals) }, MessageQueryType.All);

            IMessageExchange remote = MessageExchangeFactory.GetExchange("lme://127.0.0.1/" + watched);
            remote.Put(new Message("not watched", new ExchangeAttribute("kind", "note")));
            remote.Put(new Message("watched", new ExchangeAttribute("kind", "order")));

            // Both messages stay on the server, but only the "order" one is copied back.
            Assert.AreEqual(2, remote.Count);
            IMessageExchange copies = MessageExchangeFactory.GetExchange(local);
            Assert.AreEqual(1, copies.Count);
            Assert.AreEqual("watched", copies.Get(1)[0].PayLoad);
        }

        [Test]
        public void ServerProcessServesMachineSettingsLicensingAndDeployment()
        {
            ModelTestSupport.OutsideTestContext(CallServerProcess);
        }

        private static void CallServerProcess()
        {
            // The host's LocalMachineService must report a default server.
            Assert.IsNotNull(LocalMachineService.GetInstance().GetMachineInfo().GetDefaultServer());
            ThisMachine.ResetClient();
            // No license for "JalteZa Studio" is present on the host, so validation must report
            // NoLicensePresent.
            Assert.AreEqual(LicenseValidationResult.NoLicensePresent, ThisMachine.ValidateLicense("JalteZa Studio"));
            string folder = Path.Combine(InstallationPaths.CustomLibPath, "host-sample");
            try
            {
                // The three-byte library goes into a "host-sample" subfolder of the custom library
                // path, and its file length shows the bytes arrived; the finally block removes the
                // folder.
                RemoteDeploymentObject.GetLocalInstance().InstallCustomLib("host-sample/Helpers.dll", new byte[] { 1, 2, 3 }, DateTime.UtcNow);
                Assert.AreEqual(3, new FileInfo(Path.Combine(folder, "Helpers.dll")).Length);
            }
            finally
            {
                if (Directory.Exists(folder)) Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// A multiply component marked as needing an "Enterprise" license, so the host's licensing
        /// engine has something to refuse.
        /// </summary>
        [LicensedObject("Enterprise")]
        public class LicensedMultiply : MultiplyComponent { }

        [Test]
        public void ServerProcessDeploysRefusesLicensedComponentsAndKeepsDebuggingHistory()
        {
            ModelTestSupport.OutsideTestContext(DeployRunAndDebug);
        }

        private void DeployRunAndDebug()
        {
            // A current project named "Shipping" is set for the deployment and cleared in finally,
            // so later code starts with none.
            CurrentProjectHolder.GetInstance().Project = ModelTestSupport.NewProcessProject("Shipping");
            try
            {
                RemotingDeploymentServer server = new RemotingDeploymentServer();
                server.NickName = "host";
                server.IpAddress = "127.0.0.1";
                InvalidReasonsList reasons = DeploymentHelper.RunDeployment(
                    new AbstractDeploymentServer[] { server }, JalteZa.Tests.Core.Licensing.DeploymentTests.Zip("index.html", "shipping"), "Shipping");
                Assert.AreEqual(0, reasons.GetInvalidReasons().Length);
                Assert.AreEqual("shipping", File.ReadAllText(Path.Combine(Path.Combine(Path.Combine(deployRoot.FullName, "Release"), "Shipping"), "index.html")));
            }
            finally
            {
                CurrentProjectHolder.GetInstance().Project = null;
            }

            BrivoronProject licensed = ModelTestSupport.NewProcessProject("Licensed");
            BrivoronModel model = new BrivoronModel();
            ModelTestSupport.BuildMultiplyModel(model, new LicensedMultiply());
            licensed.SetModelData(model, licensed.ProjectSetupData.Models[0]);
            licensed.Save();
            Exception refused = null;
            try
            {
                // Starting the model with x = 5 runs the licensed component, which is expected to
                // fail.
                new BrivoronExecutionEngine(licensed).Start(ModelTestSupport.Data("x", 5L));
            }
            catch (Exception e)
            {
                refused = e;
            }
            // the engine passes the failure on wrapped
            while (refused != null && refused.InnerException != null) refused = refused.InnerException;
            Assert.IsInstanceOf(typeof(LicensingException), refused, "the host's licensing engine refused the licensed component");

            BrivoronProject traced = ModelTestSupport.NewSavedProcessProject("Traced", 2);
            string serviceId = traced.ProjectSetupData.ServiceId;
            // The service ID is registered with the hub before the run so the hub keeps that run's
            // history.
            DebuggingHub.GetLocalInstance().RegisterForServiceID(serviceId);
            // DebuggingTests points this process's debugger at a sink of its own: it is pointed back at the hub
            DebugInformationRepository.GetInstance().SetExecutionHistorySink("ipc://" + Constants.JalteZaServerExtensionIpcName + "/" + typeof(DebuggingHub).FullName);
            DebuggingTests.RunWithDebugger(new BrivoronExecutionEngine(traced));
            ExecutionHistory[] history = DebuggingHub.GetLocalInstance().GetHistory(serviceId);
            Assert.IsNotNull(history, "no history was kept for the run");
            // At least one history entry must come from a component execution.
            Assert.IsTrue(Array.Exists(history, delegate(ExecutionHistory h) { return h is ComponentExecutionHistory; }));
        }

        [Test]
        public void BootstrapPollsApplyConfigurationAndLogLevelPostedOnTheServer()
        {
            ModelTestSupport.OutsideTestContext(PollServer);
        }

        private static void PollServer()
        {
            // The log level changes for the whole process, so it is saved here and restored in
            // finally.
            LogSeverity before = Log.LoggingLevel;
            try
            {
                string name = "m12" + Guid.NewGuid().ToString("N");
                ExchangeConfiguration posted = new ExchangeConfiguration();
                // The posted configuration holds one in-memory exchange that exists nowhere else,
                // so resolving it later shows it was applied.
                posted.ConfigurationType = ConfigurationType.DefaultLocal;
                posted.AddExchangeConfiguration(new InMemoryExchangeConfiguration(name, false, true, KeyGenerationStrategy.Guid));
                MessageExchangeFactory.GetExchangeTarget("lme://127.0.0.1/" + MessagingServer.Q_ConfigurationQueueName).Put(new Message(posted));

                LogAdjustment adjustment = new LogAdjustment();
                adjustment.BaseDirectory = AppDomain.CurrentDomain.BaseDirectory;
                // The new level always differs from the current one (Fatal when it was Debug,
                // Debug otherwise), so the assert can tell that the poll applied it.
                adjustment.Level = before == LogSeverity.Debug ? LogSeverity.Fatal : LogSeverity.Debug;
                MessageExchangeFactory.GetExchangeTarget("lme://127.0.0.1/" + MessagingServer.Q_LoggingInformationQueueName).Put(new Message(adjustment));

                // The bootstrap makes the local configuration queue an alias of the server's, which the
                // configuration poll reads; its polls run every 20 seconds, so they are run here at once.
                // The first log line of this process ran it already, before the server was up, and it
                // stopped at its first poll: it is run again in full.
                LocalSetup.SetupAgain();
                // Each poll runs once here instead of waiting for its timer.
                new LocalSetup.ConfigChangePoll().Start();
                new LocalSetup.LogChangePoll().Start();

                Assert.AreEqual(adjustment.Level, Log.LoggingLevel, "the log poll applied the adjustment posted for this process");
                // This name was only posted to the server, so resolving and using it here proves
                // the configuration poll added it.
                IMessageExchange configured = MessageExchangeFactory.GetExchange(name);
                string id = configured.Put(new Message("configured remotely"));
                Assert.AreEqual("configured remotely", configured.Get(id).PayLoad);
            }
            finally
            {
                // Puts back the level saved at the start.
                Log.LoggingLevel = before;
            }
        }
    }
}
