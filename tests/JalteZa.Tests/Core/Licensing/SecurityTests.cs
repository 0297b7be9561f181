using System;
using System.IO;
using JalteZa.Components.Default;
using JalteZa.Core;
using JalteZa.Core.Ensemble;
using JalteZa.Core.Ensemble.UserMan;
using JalteZa.Core.Licensing;
using JalteZa.Core.Models.Brivoron;
using JalteZa.Core.Security;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Tests.Core.Models;
using EnsemblePortalStandIn;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Licensing
{
    /// <summary>
    /// L7: a user's security token built from the portal (the Ensemble stand-in); L6: that user's
    /// permission on a tool, a component and a property, with component and type ACLs.
    /// </summary>
    [TestFixture]
    public class SecurityTests
    {
        /// <summary>
        /// A context with security always on. It returns the fields SecurityOn fills, including the
        /// folder from which stored type ACLs are read.
        /// </summary>
        class PortalSecurityContext : ISecurityContext
        {
            public SecurityToken Token;
            public Userman Userman;
            public string AclPath;

            public bool IsSecurityEnabled { get { return true; } }
            public SecurityToken CurrentSecurityToken { get { return Token; } }
            public Userman UserManProxy { get { return Userman; } }
            public string DefaultComponentAclStoragePath { get { return AclPath; } }
        }

        PortalService portal;
        Userman userman;
        string adminSession;
        DirectoryInfo aclFolder;

        [TestFixtureSetUp]
        public void StartPortal()
        {
            portal = new PortalService();
            portal.AddUser("admin@example.org", "secret", "Ada", "Admin");
            portal.AddUser("clerk@example.org", "clerk", "Carl", "Clerk");
            portal.Start();
            userman = new Userman();
            // The Userman proxy's URL is the portal's base URL followed by the path registered for
            // the user management service.
            userman.Url = portal.BaseUrl + EnsembleServiceLocations.GetServiceLocation(EnsembleService.UsermanService);
            adminSession = userman.LoginUser("admin@example.org", "secret");
            // Runs once, before any test builds a token, with the administrator's session.
            EnsemblePermissionMapper.Instance.CreateEnsemblePermissions(userman, adminSession);
        }

        [TestFixtureTearDown]
        public void StopPortal()
        {
            portal.Stop();
        }

        [SetUp]
        public void NewAclFolder()
        {
            aclFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "acl-" + Guid.NewGuid().ToString("N")));
        }

        [TearDown]
        public void SecurityOff()
        {
            AccessCheck.SecurityContext = null;
            CurrentProjectHolder.GetInstance().Project = null;
            try { aclFolder.Delete(true); } catch { }
        }

        SecurityToken TokenOf(string session)
        {
            // The token starts from the session only, and ReadUserInformation fills in the user,
            // groups and permissions through Userman.
            SecurityToken token = new SecurityToken(session);
            token.ReadUserInformation(userman);
            return token;
        }

        void SecurityOn(SecurityToken token)
        {
            PortalSecurityContext context = new PortalSecurityContext();
            context.Token = token;
            context.Userman = userman;
            context.AclPath = aclFolder.FullName;
            // AccessCheck.SecurityContext is static, so each call replaces the previous token. The
            // tests call it again to switch user, and TearDown resets it to null.
            AccessCheck.SecurityContext = context;
        }

        static IdentityReference Reference(string type, string identifier)
        {
            IdentityReference reference = new IdentityReference();
            reference.Type = type;
            reference.Identifier = identifier;
            return reference;
        }

        static ComponentAce Entry(IdentityReference who)
        {
            ComponentAce ace = new ComponentAce();
            ace.IdentityReference = who;
            // All five component permissions start at Default, so only those a test sets
            // afterwards take part in the decision.
            ace.CanEdit = ace.CanMove = ace.CanDelete = ace.CanAdjustLinks = ace.CanEditWithCustomEditor = SpecificPermission.Default;
            return ace;
        }

        // L7
        [Test]
        public void TokenHoldsTheUserHisGroupsAndPermissions()
        {
            SecurityToken token = TokenOf(adminSession);

            Assert.AreEqual("admin@example.org", token.User.Name);
            Assert.AreEqual(IdentityReference.UserType, token.User.Type);
            Assert.AreEqual(1, token.Groups.Length);
            Assert.AreEqual("JalteZa Administrators", token.Groups[0].Name);
            string maestro = EnsemblePermissionMapper.Instance.MapToEnsemblePermission(ToolPermission.Maestro);
            // The Maestro tool permission is looked up by the Ensemble name the mapper gives it.
            Assert.IsTrue(Array.Exists(token.Permissions, delegate(IdentityReference p) { return p.Name == maestro; }));

            // The token goes through a serialize and deserialize round trip, and the copy must
            // still recognise the user's group.
            SecurityToken stored = (SecurityToken)new ObjectStorage().DeserializeFromString(new ObjectStorage().SerializeToString(token));
            Assert.IsTrue(stored.Contains(token.Groups[0]));
        }

        // L6
        [Test]
        public void ToolPermissionFollowsThePortalPermissions()
        {
            SecurityOn(TokenOf(adminSession));
            Assert.IsTrue(PermissionManagement.CanIPerformToolFunction(ToolPermission.Maestro));

            // A separate login for the clerk, whose token lacks the Maestro permission.
            SecurityOn(TokenOf(userman.LoginUser("clerk@example.org", "clerk")));
            Assert.IsFalse(PermissionManagement.CanIPerformToolFunction(ToolPermission.Maestro));
        }

        [Test]
        public void SigningProjectsNeedsItsLicenceEvenForAnAdministrator()
        {
            SecurityOn(TokenOf(adminSession));
            LicensingHost.Start();

            // The administrator's portal permissions are not enough: SignProjects also needs the
            // signing licence, which is not installed here.
            Assert.IsFalse(PermissionManagement.CanIPerformToolFunction(ToolPermission.SignProjects));
        }

        [Test]
        public void ComponentAclAllowsAndDeniesBySpecificity()
        {
            SecurityToken token = TokenOf(adminSession);
            SecurityOn(token);
            BrivoronProject project = ModelTestSupport.NewProcessProject("Secured");
            CurrentProjectHolder.GetInstance().Project = project;
            MultiplyComponent component = new MultiplyComponent();

            // Worked case: the group allows Delete and denies Move, while the user allows Edit and
            // denies Delete. Expected results are Edit allowed, Delete denied (the user's entry
            // over the group's), Move denied, and AdjustLinks allowed for want of any entry.
            // Factor is hidden by the property entry's See Deny.
            ComponentAce group = Entry(Reference(IdentityReference.GroupType, token.Groups[0].Identifier));
            group.CanDelete = SpecificPermission.Allow;
            group.CanMove = SpecificPermission.Deny;
            ComponentAce user = Entry(Reference(IdentityReference.UserType, token.User.Identifier));
            user.CanEdit = SpecificPermission.Allow;
            user.CanDelete = SpecificPermission.Deny;
            PropertyAce factor = new PropertyAce();
            factor.PropertyName = "Factor";
            factor.CanSee = SpecificPermission.Deny;
            factor.CanEdit = SpecificPermission.Default;
            user.PropertyEntries = new PropertyAce[] { factor };
            ComponentAcl acl = new ComponentAcl();
            acl.Entries = new ComponentAce[] { user, group };
            project.SetComponentAcl(component, acl);

            Assert.IsTrue(PermissionManagement.CanIPerformActionOnComponent(component, ComponentActionPermission.Edit));
            Assert.IsFalse(PermissionManagement.CanIPerformActionOnComponent(component, ComponentActionPermission.Delete), "the user's own entry wins over his group's");
            Assert.IsFalse(PermissionManagement.CanIPerformActionOnComponent(component, ComponentActionPermission.Move));
            Assert.IsTrue(PermissionManagement.CanIPerformActionOnComponent(component, ComponentActionPermission.AdjustLinks), "no entry and no type ACL allow");
            // The property's type is passed with its name, here long for Factor.
            Assert.IsFalse(PermissionManagement.CanIPerformActionOnProperty(component, "Factor", typeof(long), ComponentPropertyPermission.See));
        }

        [Test]
        public void StoredTypeAclKeepsItsDenyPolicy()
        {
            SecurityToken token = TokenOf(adminSession);
            SecurityOn(token);
            BrivoronProject project = ModelTestSupport.NewProcessProject("TypeSecured");
            CurrentProjectHolder.GetInstance().Project = project;

            // The type ACL's only entry is for another user. So the current user falls through to
            // the Deny default policy, and Edit is refused on a fresh component.
            ComponentAce someoneElse = Entry(Reference(IdentityReference.UserType, "somebody-else"));
            someoneElse.CanEdit = SpecificPermission.Allow;
            ComponentAcl typeAcl = new ComponentAcl();
            typeAcl.Entries = new ComponentAce[] { someoneElse };
            typeAcl.DefaultPermissionPolicy = PermissionPolicy.Deny;
            Type type = typeof(MultiplyComponent);
            // A type ACL is found in the context's AclPath, under a folder named after the type's
            // module, in a file named after the type's full name plus ".acl".
            DirectoryInfo moduleFolder = aclFolder.CreateSubdirectory(type.Module.Name);
            new ObjectStorage().Serialize(typeAcl, new FileInfo(Path.Combine(moduleFolder.FullName, type.FullName + ".acl")));

            Assert.IsFalse(PermissionManagement.CanIPerformActionOnComponent(new MultiplyComponent(), ComponentActionPermission.Edit));
        }

        [Test]
        public void WithoutAProjectComponentsAreDenied()
        {
            SecurityOn(TokenOf(adminSession));
            CurrentProjectHolder.GetInstance().Project = null;

            // With no current project, component actions are denied even to the administrator.
            Assert.IsFalse(PermissionManagement.CanIPerformActionOnComponent(new MultiplyComponent(), ComponentActionPermission.Edit));
        }
    }
}
