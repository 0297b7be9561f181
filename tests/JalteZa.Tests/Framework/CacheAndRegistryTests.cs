/*
 * Tests several small framework services: a cache that drops entries not read in time, data held
 * per thread, the static CommonTypes name-to-type registry, type lookup by full name or by base
 * type, and rewriting of legacy namespace names. CommonTypes is static, so a name registered here
 * stays registered for the rest of the run.
 */
using System;
using System.Threading;
using JalteZa.Framework;
using JalteZa.Framework.OfflineActions;
using JalteZa.Framework.Utilities;
using NUnit.Framework;

namespace JalteZa.Tests.Framework
{
    [TestFixture]
    public class CacheAndRegistryTests
    {
        [Test]
        public void CacheForgetsEntriesNotTouchedInTime()
        {
            // Trace with a 1000 ms window: "a" is read at about 0, 600 and 1200 ms, while "b" is
            // last touched at 0. At 1200 ms "b" is past the window and gone, "a" was touched 600
            // ms earlier and stays, and Size counts only "a".
            TimeBoundCache cache = new TimeBoundCache(TimeSpan.Zero, TimeSpan.FromMilliseconds(1000));
            cache["a"] = 1;
            cache["b"] = 2;
            Assert.AreEqual(1, cache["a"]);
            Thread.Sleep(600);
            Assert.AreEqual(1, cache["a"]);
            Thread.Sleep(600);
            Assert.AreEqual(1, cache["a"]);
            Assert.IsNull(cache["b"]);
            Assert.AreEqual(1, cache.Size);
        }

        [Test]
        public void ThreadDataIsSeenOnlyByItsThread()
        {
            ThreadDataHolder holder = ThreadDataHolder.GetInstance();
            holder["user"] = "ann";
            object seenElsewhere = "unset";
            // The second thread reads the same key through GetInstance and must get null, because
            // the value was set only on the test thread.
            Thread other = new Thread(delegate() { seenElsewhere = ThreadDataHolder.GetInstance()["user"]; });
            other.Start();
            other.Join();
            Assert.AreEqual("ann", holder["user"]);
            Assert.IsNull(seenElsewhere);
            // Setting null clears the key for this thread.
            holder["user"] = null;
            Assert.IsNull(holder["user"]);
        }

        [Test]
        public void CommonTypesMapNamesToTypes()
        {
            CommonTypes.AddCommonType("TestForm", typeof(string));
            // Adding the same name again replaces the earlier type instead of failing.
            CommonTypes.AddCommonType("TestForm", typeof(int));
            Assert.AreEqual(typeof(int), CommonTypes.GetCommonType("TestForm"));
            Assert.IsNull(CommonTypes.GetCommonType("NoSuchCommonType"));
        }

        [Test]
        public void TypesAreFoundByNameAndByBaseType()
        {
            Assert.AreEqual(typeof(TimeBoundCache), TypeUtilities.FindTypeByFullName("JalteZa.Framework.TimeBoundCache"));
            // A legacy namespace name still resolves to the current type.
            Assert.AreEqual(typeof(TimeBoundCache), TypeUtilities.FindTypeByFullName("Brivoro.Framework.Shared.TimeBoundCache"));
            Assert.IsNull(TypeUtilities.FindTypeByFullName("JalteZa.Framework.NoSuchType"));
            // Given an interface, the search returns the public types that implement it, including
            // RecordAction from the delayed-action tests.
            Assert.Contains(typeof(RecordAction), TypeUtilities.FindAllPublicTypes(typeof(IDoLater)));
        }

        [Test]
        public void LegacyNamesAreUpgraded()
        {
            // Each legacy prefix is mapped to its own new namespace, and a null input gives null.
            Assert.AreEqual("JalteZa.Components.Mail", UpgradeUtilities.DoAllReplaces("Brivoro.Orchestration.Components.Mail"));
            Assert.AreEqual("JalteZa.Framework.Utilities.TypeUtilities", UpgradeUtilities.DoAllReplaces("Brivoro.Framework.Shared.utilities.TypeUtilities"));
            Assert.AreEqual("JalteZa.Core.Model", UpgradeUtilities.DoAllReplaces("Brivoro.Orchestration.Model"));
            Assert.IsNull(UpgradeUtilities.DoAllReplaces(null));
        }

        [Test]
        public void CurrentEnsembleNamesAreNotUpgradedAgain()
        {
            // Names already in the current Ensemble namespace come back unchanged. A bare
            // "Ensemble." prefix is given the full JalteZa.Core prefix.
            Assert.AreEqual("JalteZa.Core.Ensemble.Discussions.Forum", UpgradeUtilities.DoAllReplaces("JalteZa.Core.Ensemble.Discussions.Forum"));
            Assert.AreEqual("JalteZa.Core.Ensemble.WorkflowTasks.TaskInfo", UpgradeUtilities.DoAllReplaces("JalteZa.Core.Ensemble.WorkflowTasks.TaskInfo"));
            Assert.AreEqual("JalteZa.Core.Ensemble.WorkflowTasks.TaskInfo", UpgradeUtilities.DoAllReplaces("Ensemble.WorkflowTasks.TaskInfo"));
        }
    }
}
