/*
 * Tests the machine-bound licence store on a machine where no licence is installed. SetUp skips a
 * test as inconclusive when an lbdefault.bin exists in the base directory or in application data.
 * It also moves any lbcontext.bin execution counters aside, so each test starts from no counter,
 * and TearDown puts the machine's own counters back. Some tests call a new LicensingServer
 * directly. Others go through ThisMachine after LicensingHost.Start has served the licensing
 * server in this process.
 */
using System;
using System.IO;
using JalteZa.Licensing;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Licensing
{
    /// <summary>
    /// L1, L2 and L4: the machine-bound licence store on a machine where no licence is installed.
    /// No test here makes a licence, a licence file or a key.
    /// </summary>
    [TestFixture]
    public class LicensingServerTests
    {
        /// <summary>
        /// The two places where an execution counter file is looked for are the test binaries'
        /// folder and the user's roaming application data folder. Both are cleared before each test
        /// and restored after it.
        /// </summary>
        static readonly string[] counterFiles = {
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lbcontext.bin"),
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "lbcontext.bin") };
        /// <summary>
        /// Holds one slot per counterFiles path, in the same order. A slot is null when that file
        /// did not exist before the test, and TearDown then only deletes what the test wrote.
        /// </summary>
        byte[][] savedCounters;

        // The execution counters of this machine are set aside for the test and given back after it.
        [SetUp]
        public void NoCounter()
        {
            // Assume is used rather than Assert because an installed licence would make the
            // NoLicensePresent expectations false. The test is then reported inconclusive rather
            // than failed.
            Assume.That(!File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lbdefault.bin"))
                && !File.Exists(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "lbdefault.bin")),
                "a licence is installed on this machine");
            savedCounters = new byte[counterFiles.Length][];
            for (int i = 0; i < counterFiles.Length; i++)
            {
                if (File.Exists(counterFiles[i]))
                    savedCounters[i] = File.ReadAllBytes(counterFiles[i]);
                // File.Delete does nothing for a missing file, so it runs whether or not the
                // counter existed.
                File.Delete(counterFiles[i]);
            }
        }

        [TearDown]
        public void RestoreCounter()
        {
            for (int i = 0; i < counterFiles.Length; i++)
            {
                // The file is deleted first, so a counter created only by the test is removed even
                // when nothing was saved for that path.
                File.Delete(counterFiles[i]);
                if (savedCounters[i] != null)
                    File.WriteAllBytes(counterFiles[i], savedCounters[i]);
            }
        }

        // L1
        [Test]
        public void NamedLicenceIsRefusedWithoutALicence()
        {
            LicensingServer server = new LicensingServer();

            // Both a product name and the signing licence name get NoLicensePresent rather than
            // another refusal, because no licence file exists.
            Assert.AreEqual(LicenseValidationResult.NoLicensePresent, server.ValidateLicense("JalteZa Studio"));
            Assert.AreEqual(LicenseValidationResult.NoLicensePresent, server.ValidateLicense("JalteZa OEM Process Signing"));
        }

        [Test]
        public void ThisMachineIsRefusedThroughTheLicensingServer()
        {
            // Start returns at once when another fixture has already called it, so the order in
            // which fixtures run does not matter.
            LicensingHost.Start();
            ThisMachine.ResetClient();

            Assert.AreEqual(LicenseValidationResult.NoLicensePresent, ThisMachine.ValidateLicense("JalteZa Studio"));
            Assert.IsFalse(ThisMachine.IsLicenseValid("JalteZa Studio Core"));
            // With no licence present, the highest level reported for the tools is None.
            Assert.AreEqual(ToolLicenseLevel.None, ThisMachine.GetHighestLicenseLevel());
        }

        [Test]
        public void TemporaryLicenceTextThatIsNotGenuineIsRefused()
        {
            // The text has the begin and end lines of a licence, but its body is not a genuine
            // licence.
            string text = "-----BEGIN LICENSE-----\r\nQmFzZTY0IGlzIG5vdCBhIGxpY2VuY2U=\r\n-----END LICENSE-----";

            Assert.AreEqual(CandidateLicenseValidationResult.NotValid, ThisMachine.ValidateTempLicense(text));
            try
            {
                // Installing is checked apart from validating, and the exception message is
                // compared exactly.
                ThisMachine.InstallTempLicense(text, false);
                Assert.Fail("a text that is no licence was installed");
            }
            catch (Exception e)
            {
                Assert.AreEqual("License is expired or not valid.", e.Message);
            }
        }

        // L2
        [Test]
        public void ThisMachinesIdentityIsReadAndDecoded()
        {
            IMachineInfo machine = MachineInfoFactory.GetMachineInfo();

            // The identity carries the machine name and the processor count. The two decoders must
            // give back Environment.MachineName and NumberOfProcessors from the MachineID string
            // alone.
            Assert.IsFalse(string.IsNullOrEmpty(machine.MachineID));
            Assert.AreEqual(Environment.MachineName, machine.MachineName);
            Assert.AreEqual(Environment.MachineName, CoreMachineInfo.GetMachineNameFromMachineID(machine.MachineID));
            Assert.AreEqual((int)machine.NumberOfProcessors, CoreMachineInfo.GetProcCountFromMachineID(machine.MachineID));
            Assert.Greater(machine.NumberOfProcessors, 0u);
            Assert.AreEqual(machine.MachineID, MachineInfoFactory.GetMachineInfo().MachineID, "the identity is stable");
        }

        [Test]
        [ExpectedException(typeof(Exception), ExpectedMessage = "Wrong MachineID.")]
        public void MachineIdThatIsNotEncodedIsRejected()
        {
            // The ExpectedException attribute passes the test only when an Exception with exactly
            // this message is thrown.
            CoreMachineInfo.GetMachineID("not base64!");
        }

        // L4
        [Test]
        public void EvaluationExecutionsAreCounted()
        {
            LicensingServer server = new LicensingServer();
            // The count starts at 0 because SetUp removed both counter files.
            Assert.AreEqual(0, server.GetExecutionCount());

            server.IncreaseExecutions();
            server.IncreaseExecutions();

            // A second, new server reads 2, so the count outlives the instance that raised it.
            // TearDown then discards what was counted.
            Assert.AreEqual(2, new LicensingServer().GetExecutionCount());
        }

        [Test]
        public void ServerExecutionsAreCappedPerDay()
        {
            LicensingServer server = new LicensingServer();
            // Exactly 200 calls are allowed, as Executions shows 200. The 201st call must throw
            // LicensingException, so the cap is reached at 200 and not before.
            for (int i = 0; i < 200; i++)
                server.IncreaseServerExecutions();
            Assert.AreEqual(200, server.Executions);

            try
            {
                server.IncreaseServerExecutions();
                Assert.Fail("the 201st execution of the day was allowed");
            }
            catch (JalteZa.Core.ExecutionEngine.Licensing.LicensingException e)
            {
                StringAssert.Contains("more than 200 times", e.Message);
            }
        }
    }
}
