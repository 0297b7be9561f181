using System;
using System.Web.Services.Protocols;
using JalteZa.Core.Ensemble;
using JalteZa.Core.Ensemble.DocMan;
using JalteZa.Core.Ensemble.UserMan;
using JalteZa.Core.Ensemble.WorkflowTasks;
using EnsemblePortalStandIn;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Ensemble
{
    /// <summary>
    /// The portal's SOAP client proxies against the local portal stand-in (stubs/EnsemblePortal):
    /// users (N3), workflow tasks (N4) and documents (N5). Log-in, service addresses and profiles
    /// (N1, N2, N6) go through Core's own classes in EnsembleComponentTests and EnsembleHelperTests.
    /// </summary>
    [TestFixture]
    public class EnsembleProxyTests
    {
        private PortalService portal;
        private string session;

        [TestFixtureSetUp]
        public void StartPortal()
        {
            portal = new PortalService();
            portal.AddUser("admin@example.org", "secret", "Ada", "Admin");
            portal.Start();
            session = Proxy<Userman>(EnsembleService.UsermanService).LoginUser("admin@example.org", "secret");
        }

        [TestFixtureTearDown]
        public void StopPortal()
        {
            portal.Stop();
        }

        /// <summary>A proxy pointed at the stand-in, the way the components join base URL and location.</summary>
        private T Proxy<T>(EnsembleService service) where T : SoapHttpClientProtocol, new()
        {
            T proxy = new T();
            proxy.Url = portal.BaseUrl + EnsembleServiceLocations.GetServiceLocation(service);
            return proxy;
        }

        [Test]
        public void UserIsAddedAndReadBackByEmailAndID()
        {
            Userman userman = Proxy<Userman>(EnsembleService.UsermanService);
            UserInfo bob = new UserInfo();
            bob.PrimaryEmail = "bob@example.org";
            bob.FirstName = "Bob";
            bob.LastName = "Builder";
            userman.AddUser(session, bob, "bobs-password");

            UserInfo byEmail = userman.GetUserInfoByEmail(session, "bob@example.org");
            Assert.AreEqual("Bob", byEmail.FirstName);
            Assert.AreEqual("bob@example.org", userman.GetUserByID(session, byEmail.UserID).PrimaryEmail);
        }

        [Test]
        public void TaskWithAnAssignmentIsListedForItsUserThenCompletedAndRemoved()
        {
            portal.AddTaskAttribute("Customer", "ACME");
            portal.AddUser("erin@example.org", "e", "Erin", "Editor");
            WorkflowTasks tasks = Proxy<WorkflowTasks>(EnsembleService.WorkflowService);
            TaskAttribute[] attributes = tasks.GetTaskAttributes(session);
            Assert.AreEqual("ACME", Array.Find(attributes, a => a.Name == "Customer").DefaultValue);

            Task task = new Task();
            task.Name = "Approve order 17";
            TaskAssignment toErin = new TaskAssignment();
            toErin.ReferenceType = global::JalteZa.Core.Ensemble.WorkflowTasks.PermissionType.User;
            toErin.ReferenceName = "erin@example.org";
            string id = tasks.AddTask(session, task, new TaskResponse[0], new[] { toErin }, new TaskAttributeValue[0]);

            Assert.AreEqual("Approve order 17", tasks.GetTasksByUserEmail(session, "erin@example.org")[0].Name);
            tasks.CompleteTask(session, id, "approved");
            tasks.RemoveTask(session, id, "cleaned up");
        }

        [Test]
        public void DocumentVersionIsAddedReadAndCheckedOutAndBack()
        {
            Docman docman = Proxy<Docman>(EnsembleService.DocmanService);
            DocumentInfo info = new DocumentInfo();
            info.Name = "order.txt";
            string id = docman.AddDocument(session, info, new string[0], new DocumentPermission[0], 1, 0, 0,
                new byte[] { 1, 2, 3 }, "first draft", new global::JalteZa.Core.Ensemble.DocMan.DocumentKeyValuePair[0]);
            docman.AddDocumentVersion(session, id, "second draft", new byte[] { 4, 5 }, global::JalteZa.Core.Ensemble.DocMan.DocumentVersionType.Minor);

            string latest = docman.GetLatestDocumentVersion(session, id).DocumentVersionID;
            CollectionAssert.AreEqual(new byte[] { 4, 5 }, docman.GetDocumentVersionData(session, latest, false));

            docman.CheckoutDocument(session, id, global::JalteZa.Core.Ensemble.DocMan.CheckoutType.ReadWrite, DateTime.Now.AddDays(1));
            docman.UndocheckoutDocument(session, id);
        }
    }
}
