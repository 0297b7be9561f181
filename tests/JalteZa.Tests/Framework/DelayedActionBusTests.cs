/*
 * Drives DelayedActionBus between offline and online with RecordAction, a queued action that
 * records its label in a static list or throws while Fail is set. Initialize(false, …) puts the
 * bus offline, where DoLater queues actions. Initialize(true, …) puts it online, where
 * PerformDelayedActions runs the queue and returns RuleBreak entries for failures. Each test uses
 * its own application name, and the folder for that name under LocalApplicationData is deleted in
 * TearDown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using JalteZa.Framework;
using JalteZa.Framework.OfflineActions;
using NUnit.Framework;

namespace JalteZa.Tests.Framework
{
    /// <summary>
    /// The bus keeps queued actions in files under the application's OfflineStorage folder, as the
    /// last test shows.
    /// </summary>
    [Serializable]
    public class RecordAction : IDoLater
    {
        /// <summary>
        /// Static so the test can see what actions ran. It is shared by every RecordAction and
        /// cleared in SetUp.
        /// </summary>
        public static readonly List<string> Done = new List<string>();
        public static bool Fail;

        private readonly string what;
        public RecordAction(string what) { this.what = what; }

        public void DoIt()
        {
            // Simulates a remote failure so the test can see how the bus keeps or drops the
            // action.
            if (Fail) throw new InvalidOperationException("server still down");
            Done.Add(what);
        }
    }

    [TestFixture]
    public class DelayedActionBusTests
    {
        private string appName;

        [SetUp]
        public void Start()
        {
            // A unique name keeps this run's queue files apart from every other run.
            appName = "JalteZaTests-" + Guid.NewGuid().ToString("N");
            RecordAction.Done.Clear();
            RecordAction.Fail = false;
        }

        [TearDown]
        public void Remove()
        {
            Directory.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), appName), true);
        }

        [Test]
        public void ActionsQueuedOfflineRunOnceOnline()
        {
            DelayedActionBus.Initialize(false, appName);
            DelayedActionBus.DoLater(new RecordAction("send mail"));
            Assert.AreEqual(0, RecordAction.Done.Count);
            // While offline the queued action does not run, and PerformDelayedActions returns null
            // instead of an array.
            Assert.IsNull(DelayedActionBus.PerformDelayedActions(false));

            DelayedActionBus.Initialize(true, appName);
            // Online, the queue runs with no breaks. The second call does not repeat "send mail",
            // so a finished action leaves the queue.
            Assert.AreEqual(0, DelayedActionBus.PerformDelayedActions(false).Length);
            Assert.AreEqual(new string[] { "send mail" }, RecordAction.Done.ToArray());
            DelayedActionBus.PerformDelayedActions(false);
            Assert.AreEqual(1, RecordAction.Done.Count);

            // Online, DoLater runs the action at once instead of queueing it.
            DelayedActionBus.DoLater(new RecordAction("now"));
            Assert.AreEqual("now", RecordAction.Done[1]);
        }

        [Test]
        public void FailedActionIsKeptUnlessDeleteOnException()
        {
            DelayedActionBus.Initialize(false, appName);
            DelayedActionBus.DoLater(new RecordAction("upload"));
            DelayedActionBus.Initialize(true, appName);

            RecordAction.Fail = true;
            // The failure comes back as one Fatal break, and the action stays queued for the next
            // call, which then succeeds.
            RuleBreak[] breaks = DelayedActionBus.PerformDelayedActions(false);
            Assert.AreEqual(1, breaks.Length);
            Assert.AreEqual(BreakLevel.Fatal, breaks[0].Level);

            RecordAction.Fail = false;
            Assert.AreEqual(0, DelayedActionBus.PerformDelayedActions(false).Length);
            Assert.AreEqual(new string[] { "upload" }, RecordAction.Done.ToArray());

            DelayedActionBus.Initialize(false, appName);
            DelayedActionBus.DoLater(new RecordAction("lost"));
            DelayedActionBus.Initialize(true, appName);
            RecordAction.Fail = true;
            // With true the failing action is dropped despite the exception, so the next call
            // finds nothing and Done still holds only "upload".
            DelayedActionBus.PerformDelayedActions(true);
            RecordAction.Fail = false;
            DelayedActionBus.PerformDelayedActions(false);
            Assert.AreEqual(1, RecordAction.Done.Count);
        }

        [Test]
        public void UnreadableActionFileIsReportedAndReleased()
        {
            DelayedActionBus.Initialize(true, appName);
            string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), appName, "OfflineStorage", "old.action");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, "not an action");

            // A file that cannot be read as an action gives one break instead of stopping the run.
            // Opening it with FileShare.None then succeeds only if the bus has closed its handle.
            Assert.AreEqual(1, DelayedActionBus.PerformDelayedActions(false).Length);
            using (File.Open(file, FileMode.Open, FileAccess.Read, FileShare.None)) { }
        }
    }
}
