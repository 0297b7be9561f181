/*
 * Runs steps derived from the portal component bases against a local portal service that is
 * started once per fixture. The tests cover log-in, session handling, service addresses and
 * profile reading. Fixture setup registers two users and a customer profile with values for item
 * C-17, starts the portal and opens the shared data test project; the teardown reverses both. Step
 * builds a WhoAmIStep that logs in with a given password. ReadCustomerProfileStep reads a profile
 * into CustomerProfile, whose attributes tie each property to a portal definition ID.
 */
using System.Web.Services.Protocols;
using JalteZa.Components.Ensemble;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Ensemble;
using JalteZa.Core.Ensemble.DocMan;
using JalteZa.Core.Utilities.ProfileService;
using JalteZa.Framework;
using EnsemblePortalStandIn;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Ensemble
{
    /// <summary>
    /// A caller's Ensemble step built on the component bases, run against the portal stand-in.
    /// </summary>
    [TestFixture]
    public class EnsembleComponentTests
    {
        /// <summary>Writes the signed-in user's email into the variable "email".</summary>
        private class WhoAmIStep : AbstractSinglePathUsermanComponent
        {
            public override void Run(IData data)
            {
                // GetProxy returns the user-management proxy here, as the first test checks by its
                // address. GetSessionID supplies the session for the current data, either by
                // logging in or from a variable, depending on SessionIDSource.
                data["email"] = GetProxy(data).GetUserInfo(GetSessionID(data)).PrimaryEmail;
            }
        }

        /// <summary>The caller's type for the portal's customer profile.</summary>
        [System.Serializable]
        [ProfileDefinitionID("PD-customer")]
        public class CustomerProfile
        {
            /// <summary>
            /// These IDs must match the ones registered in StartPortal; the PV-limit value stored
            /// for C-17 ends up in CreditLimit.
            /// </summary>
            [ProfileValueDefinitionID("PV-limit")]
            public string CreditLimit { get; set; }
            [ProfileValueDefinitionID("PV-segment")]
            public string Segment { get; set; }
        }

        private class ReadCustomerProfileStep : AbstractGetProfileComponent
        {
            /// <summary>
            /// This is the only override. The profile read comes back as an instance of this type,
            /// which the last test casts to.
            /// </summary>
            public override System.Type ProfileDefinitionDataType { get { return typeof(CustomerProfile); } }
        }

        private PortalService portal;

        [TestFixtureSetUp]
        public void StartPortal()
        {
            portal = new PortalService();
            portal.AddUser("admin@example.org", "secret", "Ada", "Admin");
            portal.AddUser("clerk@example.org", "filing", "Carl", "Clerk");
            portal.AddProfileDefinition("PD-customer", "Customer", "what we know of a customer");
            // The definition IDs registered here are the ones CustomerProfile's attributes name.
            portal.AddProfileValueDefinition("PV-limit", "PD-customer", "CreditLimit", "Currency", false, null, "Money", 1);
            portal.AddProfileValueDefinition("PV-segment", "PD-customer", "Segment", "Text", false, null, "Sales", 2);
            // Values are stored only for item C-17 of reference type Customer, so the lookup of
            // C-99 in the last test finds nothing.
            portal.SetProfileValue("Customer", "C-17", "PV-limit", "2500");
            portal.SetProfileValue("Customer", "C-17", "PV-segment", "Retail");
            portal.Start();
            JalteZa.Tests.Core.Data.DataTestProject.Open();
        }

        [TestFixtureTearDown]
        public void StopPortal()
        {
            portal.Stop();
            JalteZa.Tests.Core.Data.DataTestProject.Close();
        }

        /// <summary>
        /// Each call returns a new step that takes the fixture portal's base URL, logs in as the
        /// admin user with the given password and writes the session to the variable "session".
        /// </summary>
        private WhoAmIStep Step(string password)
        {
            WhoAmIStep step = new WhoAmIStep();
            step.ServiceUrlSource = EnsembleUrlSource.Specify;
            step.EnsembleBaseURL = new VariableOrValueDataType(typeof(string), portal.BaseUrl);
            step.SessionIDSource = EnsembleSessionSource.LoginForSessionID;
            step.LoginEmail = new VariableOrValueDataType(typeof(string), "admin@example.org");
            step.LoginPassword = new VariableOrValueDataType(typeof(string), password);
            step.OutputSession = true;
            step.OutputSessionVariableName = "session";
            return step;
        }

        [Test]
        public void StepLogsInAndCallsTheServiceAtTheSpecifiedAddress()
        {
            WhoAmIStep step = Step("secret");
            IData data = new OrchestrationData();
            step.Run(data);

            Assert.AreEqual("admin@example.org", data["email"]);
            // The session written to "session" must be the one the step used, read back through
            // GetSessionID.
            Assert.AreEqual(step.GetSessionID(data), data["session"]);
            // Each service address is the base URL joined with that service's location;
            // GetProxy<T> reaches other services such as document management.
            Assert.AreEqual(portal.BaseUrl + "/Userman/Userman.asmx", step.GetProxy(data).Url);
            Assert.AreEqual(portal.BaseUrl + "/Docman/Docman.asmx", step.GetProxy<Docman>(data, EnsembleService.DocmanService).Url);
        }

        [Test]
        public void StepUsesTheSessionOfEachProcess()
        {
            WhoAmIStep step = Step("secret");
            IData adminData = new OrchestrationData();
            IData clerkData = new OrchestrationData();
            // Each data object gets its own session before the step is switched to reading the
            // session variable.
            adminData["session"] = step.GetProxy(adminData).LoginUser("admin@example.org", "secret");
            clerkData["session"] = step.GetProxy(clerkData).LoginUser("clerk@example.org", "filing");
            step.SessionIDSource = EnsembleSessionSource.UseSessionFromProcess;
            step.SessionID = new VariableOrValueDataType(typeof(string));
            // Names the variable "session" as the session source instead of a fixed value.
            step.SessionID.Add("session");

            // The same step instance runs against two data objects, and each result follows the
            // session held in that data, so nothing from the first run carries into the second.
            step.Run(adminData);
            step.Run(clerkData);

            Assert.AreEqual("admin@example.org", adminData["email"]);
            Assert.AreEqual("clerk@example.org", clerkData["email"]);
        }

        [Test]
        public void StepWithAWrongPasswordGetsThePortalsRefusal()
        {
            // A log-in failure reaches the caller as the portal's SoapException, not as a path
            // result.
            SoapException refusal = Assert.Throws<SoapException>(delegate { Step("wrong").Run(new OrchestrationData()); });
            StringAssert.Contains("Invalid email or password", refusal.Message);
        }

        [Test]
        public void ProfileOfAReferenceIsReadIntoAProcessVariable()
        {
            ReadCustomerProfileStep step = new ReadCustomerProfileStep();
            step.ServiceUrlSource = EnsembleUrlSource.Specify;
            step.EnsembleBaseURL = new VariableOrValueDataType(typeof(string), portal.BaseUrl);
            step.SessionIDSource = EnsembleSessionSource.LoginForSessionID;
            step.LoginEmail = new VariableOrValueDataType(typeof(string), "admin@example.org");
            step.LoginPassword = new VariableOrValueDataType(typeof(string), "secret");
            step.ReferenceTypeID = "Customer";
            step.OutputProfileDataVariableName = "customer";

            step.ItemID = new VariableOrValueDataType(typeof(string), "C-17");
            IData data = new OrchestrationData();
            // Run returns the path name: "Found" when the item has a profile, and "Not found"
            // otherwise, as with C-99 below.
            Assert.AreEqual("Found", step.Run(data));
            // The profile variable holds a CustomerProfile whose properties carry the stored
            // strings.
            CustomerProfile customer = (CustomerProfile)data["customer"];
            Assert.AreEqual("2500", customer.CreditLimit);
            Assert.AreEqual("Retail", customer.Segment);

            step.ItemID = new VariableOrValueDataType(typeof(string), "C-99");
            Assert.AreEqual("Not found", step.Run(new OrchestrationData()));
        }
    }
}
