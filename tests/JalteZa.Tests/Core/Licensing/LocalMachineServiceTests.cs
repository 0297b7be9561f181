/*
 * Tests this machine's settings held by LocalMachineService and its LocalMachineInfo. The fixture
 * moves localserversetup.xml out of the base directory and starts the host once for all tests,
 * then restores the file when they have all run. One test writes settings through the service and
 * reads them back, checking the setup file and the derived Ensemble URLs. The other tests build
 * LocalMachineInfo objects directly to check the choice of default server, lookup by IP and
 * duplicate detection.
 */
using System;
using System.IO;
using JalteZa.Core;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Licensing
{
    /// <summary>
    /// L9: this machine's settings served over IPC by LocalMachineService, as the tools of this
    /// machine reach them: servers and the Ensemble URL.
    /// </summary>
    [TestFixture]
    public class LocalMachineServiceTests
    {
        string setupFile;
        byte[] savedSetup;

        [TestFixtureSetUp]
        public void StartService()
        {
            setupFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "localserversetup.xml");
            if (File.Exists(setupFile))
                savedSetup = File.ReadAllBytes(setupFile);
            // The file is removed so the service has to write its defaults, which
            // ServersAndEnsembleUrlOverIpc checks with File.Exists.
            File.Delete(setupFile);

            LicensingHost.Start();
        }

        [TestFixtureTearDown]
        public void RestoreSetup()
        {
            // Runs once after the whole fixture, so the file the tests wrote is replaced by the
            // machine's own, or removed if there was none.
            File.Delete(setupFile);
            if (savedSetup != null)
                File.WriteAllBytes(setupFile, savedSetup);
        }

        [Test]
        public void ServersAndEnsembleUrlOverIpc()
        {
            LocalMachineService service = LocalMachineService.GetInstance();
            // Other fixtures of the run may have read the settings already, so start from the defaults.
            service.SetMachineInfo(new LocalMachineInfo());
            // Reading after SetMachineInfo with a new LocalMachineInfo gives the default settings,
            // which hold one server; that is why two servers are expected after one is added.
            LocalMachineInfo info = service.GetMachineInfo();
            Assert.IsTrue(File.Exists(setupFile), "the default settings are written to the setup file");

            ServerRegistration processManager = new ServerRegistration();
            processManager.NickName = "process manager";
            processManager.IpAddress = "127.0.0.2";
            processManager.IsDefault = false;
            processManager.ServerRole = new JalteZaServerType[] { JalteZaServerType.JalteZa_Ensemble };
            processManager.EnsemblePortNumber = 8080;
            info.AddJalteZaServer(processManager);
            info.GetDefaultServer().EnsembleRelativePath = "Portal";
            service.SetMachineInfo(info);

            Assert.AreEqual("http://127.0.0.1:80/Portal", service.GetEnsembleURL());
            LocalMachineInfo stored = service.GetMachineInfo();
            Assert.AreEqual(2, stored.JalteZaServers.Length);
            Assert.AreEqual("http://127.0.0.2:8080/ProcessManager", stored.GetDefaultEnsembleServer().GetEnsembleURL());
            Assert.AreEqual("process manager", stored.GetJalteZaServers(JalteZaServerType.JalteZa_Ensemble)[0].NickName);
            // The new server's address turns up in the setup file, so SetMachineInfo also writes
            // the settings to disk.
            StringAssert.Contains("127.0.0.2", File.ReadAllText(setupFile));
        }

        [Test]
        public void ProcessManagerServerIsFoundAndMadeDefaultWhenNoServerIsDefault()
        {
            LocalMachineInfo info = new LocalMachineInfo();
            ServerRegistration processManager = new ServerRegistration();
            processManager.NickName = "process manager";
            processManager.IpAddress = "127.0.0.2";
            processManager.IsDefault = false;
            processManager.ServerRole = new JalteZaServerType[] { JalteZaServerType.JalteZa_Ensemble };
            info.JalteZaServers = new ServerRegistration[] { processManager };

            // With no server marked default, GetDefaultEnsembleServer still returns the one server
            // with the Ensemble role. Assigning it to DefaultJalteZaServer then sets its IsDefault
            // flag.
            Assert.AreSame(processManager, info.GetDefaultEnsembleServer());
            info.DefaultJalteZaServer = processManager;
            Assert.IsTrue(processManager.IsDefault);
        }

        [Test]
        public void UnknownServerIsReported()
        {
            try
            {
                // An IP that no server has makes GetJalteZaServer throw, and the message is
                // compared exactly.
                LocalMachineService.GetInstance().GetMachineInfo().GetJalteZaServer("127.0.0.9");
                Assert.Fail("an unknown server was found");
            }
            catch (Exception e)
            {
                Assert.AreEqual("Server with IP 127.0.0.9 was not found", e.Message);
            }
        }

        [Test]
        public void DuplicateAddressesMakeTheSettingsInvalid()
        {
            LocalMachineInfo info = new LocalMachineInfo();
            // No IpAddress is set on the copy, so it keeps whatever a new ServerRegistration
            // starts with. The test expects that to clash with the default server, so
            // IsValid(true) is false.
            ServerRegistration copy = new ServerRegistration();
            copy.NickName = "copy";
            copy.IsDefault = false;
            info.AddJalteZaServer(copy);

            Assert.IsFalse(info.IsValid(true));
        }
    }
}
