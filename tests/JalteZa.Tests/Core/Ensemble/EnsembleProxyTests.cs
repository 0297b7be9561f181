using System;
using System.Web.Services.Protocols;
using JalteZa.Core.Ensemble;
using JalteZa.Core.Ensemble.DocMan;
using JalteZa.Core.Ensemble.Profile;
using JalteZa.Core.Ensemble.UserMan;
using JalteZa.Core.Ensemble.WorkflowTasks;
using EnsemblePortalStandIn;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Ensemble
{
    /// <summary>
    /// The portal's SOAP client proxies against the local portal stand-in (stubs/EnsemblePortal).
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
        public void LoginGivesASessionAndAWrongPasswordIsRefused()
        {
            Userman userman = Proxy<Userman>(EnsembleService.UsermanService);
            Assert.IsNotEmpty(userman.LoginUser("admin@example.org", "secret"));
            SoapException refusal = Assert.Throws<SoapException>(delegate { userman.LoginUser("admin@example.org", "wrong"); });
            StringAssert.Contains("Invalid email or password", refusal.Message);
        }

        [Test]
        public void ServiceLocationsGiveEachServiceItsAddress()
        {
            Assert.AreEqual("/Userman/Userman.asmx", EnsembleServiceLocations.GetServiceLocation(EnsembleService.UsermanService));
            Assert.AreEqual("/WorkflowTasks/WorkflowTasks.asmx", EnsembleServiceLocations.GetServiceLocation(EnsembleService.WorkflowService));
            Assert.AreEqual("/Hierarchy/HierarchyDataService.asmx", EnsembleServiceLocations.GetServiceLocation(EnsembleService.HierarchyService));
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
            User byID = userman.GetUserByID(session, byEmail.UserID);
            Assert.AreEqual("bob@example.org", byID.PrimaryEmail);
            Assert.AreEqual(byEmail.UserID, userman.GetUserByEmail(session, "bob@example.org").UserID);
        }

        [Test]
        public void PermissionOfAGroupIsVerifiedForItsMembersOnly()
        {
            Userman userman = Proxy<Userman>(EnsembleService.UsermanService);
            portal.AddUser("carol@example.org", "c", "Carol", "Clerk");
            portal.AddUser("dave@example.org", "d", "Dave", "Driver");
            userman.AddGroup(session, "Approvers");
            userman.AddPermission(session, "ApproveOrders", "may approve orders");
            userman.AddPermissionToGroup(session, "ApproveOrders", "Approvers");
            userman.AddUserToGroupByID(session, userman.GetUserInfoByEmail(session, "carol@example.org").UserID, "Approvers");

            userman.VerifySession(userman.LoginUser("carol@example.org", "c"), "ApproveOrders");
            string dave = userman.LoginUser("dave@example.org", "d");
            Assert.Throws<SoapException>(delegate { userman.VerifySession(dave, "ApproveOrders"); });
            CollectionAssert.AreEqual(new[] { "ApproveOrders" }, userman.GetGroupPermissions(session, "Approvers"));
        }

        [Test]
        public void TaskAssignedToAUserIsListedUntilItIsCompleted()
        {
            portal.AddTaskAttribute("Customer", "ACME");
            portal.AddUser("erin@example.org", "e", "Erin", "Editor");
            WorkflowTasks tasks = Proxy<WorkflowTasks>(EnsembleService.WorkflowService);
            TaskAttribute[] attributes = tasks.GetTaskAttributes(tasks.LoginUser("admin@example.org", "secret"));
            Assert.AreEqual("ACME", Array.Find(attributes, a => a.Name == "Customer").DefaultValue);

            Task task = new Task();
            task.Name = "Approve order 17";
            task.Priority = TaskPriority.High;
            TaskAssignment toErin = new TaskAssignment();
            toErin.ReferenceType = global::JalteZa.Core.Ensemble.WorkflowTasks.PermissionType.User;
            toErin.ReferenceName = "erin@example.org";
            string id = tasks.AddTask(session, task, new TaskResponse[0], new[] { toErin }, new TaskAttributeValue[0]);

            Task[] open = tasks.GetTasksByUserEmail(session, "erin@example.org");
            Assert.AreEqual(1, open.Length);
            Assert.AreEqual("Approve order 17", open[0].Name);
            tasks.CompleteTask(session, id, "approved");
            Assert.AreEqual(0, tasks.GetTasksByUserEmail(session, "erin@example.org").Length);
            Assert.IsTrue(tasks.GetTaskByID(session, id).IsCompleted);
            tasks.RemoveTask(session, id, "cleaned up");
            Assert.Throws<SoapException>(delegate { tasks.GetTaskByID(session, id); });
        }

        [Test]
        public void AssignmentToAnUnknownUserFailsUnlessItIsToBeIgnored()
        {
            WorkflowTasks tasks = Proxy<WorkflowTasks>(EnsembleService.WorkflowService);
            TaskAssignment toNobody = new TaskAssignment();
            toNobody.ReferenceType = global::JalteZa.Core.Ensemble.WorkflowTasks.PermissionType.User;
            toNobody.ReferenceName = "nobody@example.org";
            Task task = new Task();
            task.Name = "Orphan";
            Assert.Throws<SoapException>(delegate { tasks.AddTask(session, task, new TaskResponse[0], new[] { toNobody }, new TaskAttributeValue[0], global::JalteZa.Core.BadAssignmentOption.ThrowException); });
            Assert.IsNotEmpty(tasks.AddTask(session, task, new TaskResponse[0], new[] { toNobody }, new TaskAttributeValue[0], global::JalteZa.Core.BadAssignmentOption.Ignore));
        }

        [Test]
        public void DocumentVersionsAreStoredReadAndCheckedOut()
        {
            Docman docman = Proxy<Docman>(EnsembleService.DocmanService);
            DocumentInfo info = new DocumentInfo();
            info.Name = "order.txt";
            string id = docman.AddDocument(session, info, new string[0], new DocumentPermission[0], 1, 0, 0,
                new byte[] { 1, 2, 3 }, "first draft", new global::JalteZa.Core.Ensemble.DocMan.DocumentKeyValuePair[0]);
            docman.AddDocumentVersion(session, id, "second draft", new byte[] { 4, 5 }, global::JalteZa.Core.Ensemble.DocMan.DocumentVersionType.Minor);

            global::JalteZa.Core.Ensemble.DocMan.DocumentVersion latest = docman.GetLatestDocumentVersion(session, id);
            Assert.AreEqual(1, latest.MinorVersion);
            CollectionAssert.AreEqual(new byte[] { 4, 5 }, docman.GetDocumentVersionData(session, latest.DocumentVersionID, false));

            docman.CheckoutDocument(session, id, global::JalteZa.Core.Ensemble.DocMan.CheckoutType.ReadWrite, DateTime.Now.AddDays(1));
            Assert.IsNotNull(docman.GetDocumentInfoByID(session, id).CheckedoutUserID);
            docman.UndocheckoutDocument(session, id);
            Assert.IsNull(docman.GetDocumentInfoByID(session, id).CheckedoutUserID);
        }

        [Test]
        public void ProfileDefinitionAndItsValueDefinitionsAreRead()
        {
            string definition = "PD-customer";
            portal.AddProfileDefinition(definition, "Customer profile", "what we know of a customer");
            portal.AddProfileValueDefinition("PV-limit", definition, "CreditLimit", "Currency", false, "1000", "Money", 2);
            portal.AddProfileValueDefinition("PV-phones", definition, "Phones", "Text", true, null, "Contact", 1);
            ProfileService profiles = Proxy<ProfileService>(EnsembleService.ProfilesService);

            Assert.AreEqual(definition, profiles.GetProfileDefinitionByName(session, "Customer profile").ProfileDefinitionID);
            ProfileValueDefinition[] values = profiles.GetProfileValueDefinitions(session, definition);
            Assert.AreEqual(2, values.Length);
            Assert.AreEqual(ProfileValueDataType.Currency, values[0].DataType);
            Assert.IsTrue(values[1].IsArray);
        }

        [Test]
        public void EveryOtherServiceLogsInThroughTheStandIn()
        {
            Assert.IsNotEmpty(Proxy<global::JalteZa.Core.Ensemble.Applications.ApplicationService>(EnsembleService.ApplicationService).LoginUser("admin@example.org", "secret"));
            Assert.IsNotEmpty(Proxy<global::JalteZa.Core.Ensemble.Forms.FormService>(EnsembleService.FormsService).LoginUser("admin@example.org", "secret"));
            Assert.IsNotEmpty(Proxy<global::JalteZa.Core.Ensemble.ArticlesMan.Articles>(EnsembleService.ArticlesService).LoginUser("admin@example.org", "secret"));
            Assert.IsNotEmpty(Proxy<global::JalteZa.Core.Ensemble.Calendars.CalendarsService>(EnsembleService.CalendarsService).LoginUser("admin@example.org", "secret"));
            Assert.IsNotEmpty(Proxy<global::JalteZa.Core.Ensemble.Discussions.Discussions>(EnsembleService.DiscussionsService).LoginUser("admin@example.org", "secret"));
            Assert.IsNotEmpty(Proxy<global::JalteZa.Core.Ensemble.Hierarchy.HierarchyDataService>(EnsembleService.HierarchyService).LoginUser("admin@example.org", "secret"));
            Assert.IsNotEmpty(Proxy<global::JalteZa.Core.Ensemble.Projects.Projman>(EnsembleService.ProjmanService).LoginUser("admin@example.org", "secret"));
            Assert.IsNotEmpty(Proxy<global::JalteZa.Core.Ensemble.Reports.ReportsService>(EnsembleService.ReportsService).LoginUser("admin@example.org", "secret"));
            Assert.IsNotEmpty(Proxy<global::JalteZa.Core.Ensemble.ReportingStorageGateway.ReportingStorageGatewayService>(EnsembleService.ReportingService).LoginUser("admin@example.org", "secret"));
            Assert.IsNotEmpty(Proxy<global::JalteZa.Core.Ensemble.Settings.SettingsService>(EnsembleService.SettingsService).LoginUser("admin@example.org", "secret"));
        }
    }
}
