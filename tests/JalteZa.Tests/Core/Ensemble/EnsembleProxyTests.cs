/*
 * Calls the portal's SOAP client proxies directly against a local portal service, covering users,
 * workflow tasks, documents and the log-in of each other service. Fixture setup starts the portal
 * with one admin user and logs in once. That session is shared by every test, so users, tasks and
 * documents added by one test stay on the portal for later ones. Proxy builds each client by
 * joining the portal's base URL with the service location.
 */
using System;
using System.Web.Services.Protocols;
using JalteZa.Core.Ensemble;
using JalteZa.Core.Ensemble.DocMan;
using JalteZa.Core.Ensemble.UserMan;
using JalteZa.Core.Ensemble.WorkflowTasks;
using EnsemblePortalStandIn;
using ApplicationService = JalteZa.Core.Ensemble.Applications.ApplicationService;
using Articles = JalteZa.Core.Ensemble.ArticlesMan.Articles;
using CalendarsService = JalteZa.Core.Ensemble.Calendars.CalendarsService;
using Discussions = JalteZa.Core.Ensemble.Discussions.Discussions;
using FormService = JalteZa.Core.Ensemble.Forms.FormService;
using HierarchyDataService = JalteZa.Core.Ensemble.Hierarchy.HierarchyDataService;
using Projman = JalteZa.Core.Ensemble.Projects.Projman;
using ReportingStorageGatewayService = JalteZa.Core.Ensemble.ReportingStorageGateway.ReportingStorageGatewayService;
using ReportsService = JalteZa.Core.Ensemble.Reports.ReportsService;
using SettingsService = JalteZa.Core.Ensemble.Settings.SettingsService;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Ensemble
{
    /// <summary>
    /// The portal's SOAP client proxies against the local portal stand-in (stubs/EnsemblePortal):
    /// users (N3), workflow tasks (N4), documents (N5) and the log-in of each other service (N7).
    /// Log-in, service addresses, task attributes as data definitions and profiles (N1, N2, N4, N6)
    /// go through Core's own classes in EnsembleComponentTests and EnsembleHelperTests.
    /// </summary>
    [TestFixture]
    public class EnsembleProxyTests
    {
        private PortalService portal;
        /// <summary>
        /// The admin session from the single log-in in StartPortal; every test passes it to the
        /// proxies.
        /// </summary>
        private string session;

        [TestFixtureSetUp]
        public void StartPortal()
        {
            portal = new PortalService();
            portal.AddUser("admin@example.org", "secret", "Ada", "Admin");
            portal.Start();
            // The log-in must come after Start, since the proxy calls the running portal.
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
            // For example, the base URL plus the user-management location gives a URL ending in
            // /Userman/Userman.asmx.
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
            // Adding a user needs the admin session; the password passed here becomes the new
            // user's own.
            userman.AddUser(session, bob, "bobs-password");

            UserInfo byEmail = userman.GetUserInfoByEmail(session, "bob@example.org");
            Assert.AreEqual("Bob", byEmail.FirstName);
            // Round trip: the ID returned by the email lookup must lead back to the same email.
            Assert.AreEqual("bob@example.org", userman.GetUserByID(session, byEmail.UserID).PrimaryEmail);
        }

        [Test]
        public void TaskWithAnAssignmentIsListedForItsUserThenCompletedAndRemoved()
        {
            // The assignee is added directly on the portal, so the assignment below names an
            // existing user.
            portal.AddUser("erin@example.org", "e", "Erin", "Editor");
            WorkflowTasks tasks = Proxy<WorkflowTasks>(EnsembleService.WorkflowService);

            Task task = new Task();
            task.Name = "Approve order 17";
            TaskAssignment toErin = new TaskAssignment();
            toErin.ReferenceType = global::JalteZa.Core.Ensemble.WorkflowTasks.PermissionType.User;
            toErin.ReferenceName = "erin@example.org";
            // The task is added with no responses, no attribute values and one assignment by
            // reference name. AddTask returns the task ID used later for completion and removal.
            string id = tasks.AddTask(session, task, new TaskResponse[0], new[] { toErin }, new TaskAttributeValue[0]);

            // Reads the first task listed for the user; the user is new in this test, so this task
            // is the only one expected.
            Assert.AreEqual("Approve order 17", tasks.GetTasksByUserEmail(session, "erin@example.org")[0].Name);
            // Completion comes before removal, and each call takes a comment string.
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
            // The second version carries the data 4,5 and is marked as minor.
            docman.AddDocumentVersion(session, id, "second draft", new byte[] { 4, 5 }, global::JalteZa.Core.Ensemble.DocMan.DocumentVersionType.Minor);

            string latest = docman.GetLatestDocumentVersion(session, id).DocumentVersionID;
            // The latest version must be the one just added, so its data is 4,5 rather than the
            // first version's 1,2,3.
            CollectionAssert.AreEqual(new byte[] { 4, 5 }, docman.GetDocumentVersionData(session, latest, false));

            // The document is checked out read-write with an expiry one day ahead, and the
            // checkout is then undone.
            docman.CheckoutDocument(session, id, global::JalteZa.Core.Ensemble.DocMan.CheckoutType.ReadWrite, DateTime.Now.AddDays(1));
            docman.UndocheckoutDocument(session, id);
        }

        [Test]
        public void EachOtherServiceLogsInToThePortal()
        {
            // the one call the service components make on these proxies: LoginUser for their session
            string[] sessions = {
                Proxy<ApplicationService>(EnsembleService.ApplicationService).LoginUser("admin@example.org", "secret"),
                Proxy<Projman>(EnsembleService.ProjmanService).LoginUser("admin@example.org", "secret"),
                Proxy<Articles>(EnsembleService.ArticlesService).LoginUser("admin@example.org", "secret"),
                Proxy<CalendarsService>(EnsembleService.CalendarsService).LoginUser("admin@example.org", "secret"),
                Proxy<Discussions>(EnsembleService.DiscussionsService).LoginUser("admin@example.org", "secret"),
                Proxy<FormService>(EnsembleService.FormsService).LoginUser("admin@example.org", "secret"),
                Proxy<HierarchyDataService>(EnsembleService.HierarchyService).LoginUser("admin@example.org", "secret"),
                Proxy<ReportsService>(EnsembleService.ReportsService).LoginUser("admin@example.org", "secret"),
                Proxy<SettingsService>(EnsembleService.SettingsService).LoginUser("admin@example.org", "secret"),
                Proxy<ReportingStorageGatewayService>(EnsembleService.ReportingService).LoginUser("admin@example.org", "secret") };

            // The test expects every session, whichever service issued it, to resolve to the admin
            // user through user management.
            Userman userman = Proxy<Userman>(EnsembleService.UsermanService);
            foreach (string each in sessions)
                Assert.AreEqual("admin@example.org", userman.GetUserInfo(each).PrimaryEmail);
        }
    }
}
