using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using JalteZa.Core;
using JalteZa.Core.ExecutionEngine;
using JalteZa.Core.ExecutionEngine.Debugging;
using JalteZa.Core.Models.Brivoron;
using JalteZa.Core.Utilities;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Models
{
    /// <summary>E10: a run traced by the debugger is sent to an execution history sink.</summary>
    [TestFixture]
    public class DebuggingTests
    {
        private readonly List<ExecutionHistory> received = new List<ExecutionHistory>();
        private readonly List<string> services = new List<string>();

        private void Receive(string serviceId, ExecutionHistory[] history)
        {
            lock (received)
            {
                services.Add(serviceId);
                received.AddRange(history);
            }
        }

        [TestFixtureSetUp]
        public void ServeSink()
        {
            // the sink is served on the server extension's IPC channel of this process
            JalteZa.Tests.Core.Licensing.LicensingHost.Start();
            LocalExecutionHistorySink.RegisterServer(Receive);
        }

        [TestFixtureTearDown]
        public void StopSink()
        {
            LocalExecutionHistorySink.UnregisterServer();
            CurrentProjectHolder.GetInstance().Project = null;
        }

        private int TracedRun(BrivoronExecutionEngine engine)
        {
            lock (received) received.Clear();
            // run as a caller outside the test runner: its call context, which would travel with each
            // remoting call to the sink (also from the debugger's sending thread), holds objects the sink cannot reach
            ModelTestSupport.OutsideTestContext(delegate()
            {
                DebugInformationRepository debugger = DebugInformationRepository.GetInstance();
                // the channel may take a moment to listen after it is registered
                string sink = "ipc://" + Constants.JalteZaServerExtensionIpcName + "/" + typeof(LocalExecutionHistorySink).FullName;
                int tries = 0;
                while (!debugger.SetExecutionHistorySink(sink))
                {
                    if (++tries == 50)
                        throw new Exception("the history sink was not reached");
                    Thread.Sleep(100);
                }
                RunWithDebugger(engine);
            });
            lock (received) return received.Count;
        }

        /// <summary>Runs the engine (x = 5 gives y = 10) with the debugger on, tracing each component's execution.</summary>
        internal static void RunWithDebugger(BrivoronExecutionEngine engine)
        {
            DebugInformationRepository debugger = DebugInformationRepository.GetInstance();
            debugger.TurnOnOption(DebuggingOption.ComponentExecution);
            debugger.TurnOnDebugger();
            try
            {
                Assert.AreEqual(10L, engine.Start(ModelTestSupport.Data("x", 5L))["y"]);
            }
            finally
            {
                debugger.TurnOffDebugger(true);
                debugger.TurnOffOption(DebuggingOption.ComponentExecution);
            }
        }

        [Test]
        public void EachRunWhileTheDebuggerIsOnIsTraced()
        {
            BrivoronProject project = ModelTestSupport.NewSavedProcessProject("Traced", 2);
            BrivoronExecutionEngine engine = new BrivoronExecutionEngine(project);

            Assert.Greater(TracedRun(engine), 0, "first run");
            Assert.AreEqual(project.ProjectSetupData.ServiceId, services[0]);
            Assert.IsTrue(received.Exists(delegate(ExecutionHistory h) { return h is ComponentExecutionHistory; }));
            Assert.Greater(TracedRun(engine), 0, "run after the debugger was turned off and on again");
        }
    }
}
