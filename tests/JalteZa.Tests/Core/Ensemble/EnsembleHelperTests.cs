using System.IO;
using System.Xml.Serialization;
using JalteZa.Core;
using JalteZa.Core.Data;
using EnsemblePortalStandIn;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Ensemble
{
    /// <summary>
    /// The runtime side of EnsembleHelper: a deployed project's properties name the portal, the
    /// user and the password, and the helper logs in from the process data.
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
    }
}
