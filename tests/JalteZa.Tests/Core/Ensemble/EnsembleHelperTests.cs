using System;
using System.Collections;
using System.IO;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Xml.Serialization;
using JalteZa.Core;
using JalteZa.Core.Data;
using EnsemblePortalStandIn;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Ensemble
{
    /// <summary>
    /// The runtime side of EnsembleHelper: a deployed project's properties name the portal, the
    /// user and the password, and the helper logs in from the process data. The design tool's side
    /// logs in with this machine's registration of the project's server (LocalMachineService).
    /// </summary>
    [TestFixture]
    public class EnsembleHelperTests
    {
        private PortalService portal;

        [TestFixtureSetUp]
        public void StartPortalAndOpenProject()
        {
            portal = new PortalService();
            portal.AddUser("runner@example.org", "run", "Rita", "Runner");
            portal.Start();

            AbstractOrchestrationProject project = JalteZa.Tests.Core.Data.DataTestProject.Open();
            // the design tool's server address differs from the one the process data names, so the
            // process logs in with its own properties
            project.ProjectSetupData.AddProperty(new Property("ServerIPAddress", "127.0.0.1"));
            ApplicationProperty[] properties = {
                Property("EnsembleURL", portal.BaseUrl), Property("EnsembleUSERID", "runner@example.org"),
                Property("EnsemblePASSWORD", "run"), Property("ServerIPAddress", "localhost") };
            using (FileStream stream = File.Create(Path.Combine(project.MainFile.DirectoryName, AbstractOrchestrationProject.PROPERTY_FILE_NAME)))
                new XmlSerializer(typeof(ApplicationProperty[])).Serialize(stream, properties);
        }

        [TestFixtureTearDown]
        public void StopPortal()
        {
            portal.Stop();
            JalteZa.Tests.Core.Data.DataTestProject.Close();
        }

        private static ApplicationProperty Property(string name, string value)
        {
            ApplicationProperty property = new ApplicationProperty();
            property.PropertyName = name;
            property.PropertyValue = value;
            return property;
        }

        [Test]
        public void ProcessLogsInWithTheProjectPropertiesAndGetsServiceAddresses()
        {
            IData data = new OrchestrationData();
            Assert.IsTrue(EnsembleHelper.IsEnsembleEnabled(data, true));
            string session = EnsembleHelper.GetEnsembleSession(data);
            Assert.IsNotEmpty(session);

            Assert.AreEqual(portal.BaseUrl + "/WorkflowTasks/WorkflowTasks.asmx", EnsembleHelper.GetWorkflowProxy(data).Url);
            Assert.AreEqual("runner@example.org", EnsembleHelper.GetUserManProxy(data).GetUserInfo(session).PrimaryEmail);
        }

        /// <summary>
        /// This machine's server extensions host, which serves LocalMachineService over IPC. It runs in
        /// a domain of its own, as it runs in a process of its own, so the settings it reads go with it.
        /// </summary>
        public class ServerExtensionsHost : MarshalByRefObject
        {
            public void Start()
            {
                JalteZa.Tests.Core.Licensing.LicensingHost.Start();
            }

            public void Stop()
            {
                IChannel channel = ChannelServices.GetChannel("lic-ipc");
                if (channel != null)
                    ChannelServices.UnregisterChannel(channel);
            }
        }

        [Test]
        public void DesignToolReadsTheTaskAttributesAsDataDefinitions()
        {
            portal.AddTaskAttribute("Customer", "ACME");
            string setupFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "localserversetup.xml");
            byte[] savedSetup = File.Exists(setupFile) ? File.ReadAllBytes(setupFile) : null;
            AppDomain hostDomain = AppDomain.CreateDomain("server extensions", null, AppDomain.CurrentDomain.SetupInformation);
            ServerExtensionsHost host = (ServerExtensionsHost)hostDomain.CreateInstanceAndUnwrap(
                typeof(ServerExtensionsHost).Assembly.FullName, typeof(ServerExtensionsHost).FullName);
            IDictionary toolProperties = new Hashtable();
            toolProperties["name"] = "tool-ipc";
            IChannel toolChannel = new IpcClientChannel(toolProperties, null);
            ChannelServices.RegisterChannel(toolChannel, false);
            try
            {
                host.Start();
                // this machine's registration of the project's server names the portal and its user
                LocalMachineService machine = LocalMachineService.GetInstance();
                LocalMachineInfo info = machine.GetMachineInfo();
                ServerRegistration server = info.GetJalteZaServer("127.0.0.1");
                server.AddServerRole(JalteZaServerType.JalteZa_Ensemble);
                server.EnsemblePortNumber = new Uri(portal.BaseUrl).Port;
                server.EnsembleUserID = "runner@example.org";
                server.EnsemblePassword = "run";
                machine.SetMachineInfo(info);

                DataDefinition[] definitions = EnsembleHelper.GetWorkflowTaskDataDefinitions();
                Assert.AreEqual(1, definitions.Length);
                Assert.AreEqual("Customer", definitions[0].Name);
                Assert.AreEqual(typeof(string), definitions[0].DataType);
                Assert.AreEqual("ACME", definitions[0].DefaultValue);
            }
            finally
            {
                host.Stop();
                AppDomain.Unload(hostDomain);
                ChannelServices.UnregisterChannel(toolChannel);
                File.Delete(setupFile);
                if (savedSetup != null)
                    File.WriteAllBytes(setupFile, savedSetup);
            }
        }
    }
}
