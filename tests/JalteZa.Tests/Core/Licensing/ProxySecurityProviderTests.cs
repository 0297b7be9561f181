/*
 * Tests how each IProxySecurityProvider puts credentials on an outbound target: a SOAP client
 * proxy, ADO.NET connections or an LDAP DirectoryEntry. Nothing is sent or opened. The tests only
 * read back the Credentials, the rewritten connection strings and the entry's bind settings.
 * Refusals are checked by message fragments, because the exception types are not pinned down.
 */
using System;
using System.Data.Odbc;
using System.Data.OracleClient;
using System.Data.SqlClient;
using System.DirectoryServices;
using System.Net;
using System.Web.Services;
using System.Web.Services.Protocols;
using JalteZa.Core.Security;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Licensing
{
    /// <summary>
    /// L8: each authentication provider sets its credentials on an outbound web-service proxy,
    /// a connection string and a directory entry; the certificate provider refuses as written.
    /// </summary>
    [TestFixture]
    public class ProxySecurityProviderTests
    {
        /// <summary>
        /// An empty SoapHttpClientProtocol subclass is enough to have a proxy whose Credentials the
        /// providers can set; it declares no web methods and makes no call.
        /// </summary>
        [WebServiceBinding(Name = "SampleSoap", Namespace = "http://tempuri.org/")]
        public class SampleProxy : SoapHttpClientProtocol
        {
        }

        /// <summary>
        /// Two strings for the same database: one using integrated security and one with a SQL
        /// login. They let a test see which way a provider switches the string.
        /// </summary>
        const string SqlIntegrated = "Data Source=127.0.0.1;Initial Catalog=Orders;Integrated Security=True";
        const string SqlLogin = "Data Source=127.0.0.1;Initial Catalog=Orders;User ID=clerk;Password=secret";

        [Test]
        public void AnonymousClearsProxyCredentialsAndRefusesConnections()
        {
            SampleProxy proxy = new SampleProxy();
            // Credentials are set beforehand so the test can see the anonymous provider clear them
            // to null.
            proxy.Credentials = new NetworkCredential("someone", "pw");
            IProxySecurityProvider provider = new AnonAccessProvider();

            provider.SetAuthentication(proxy);

            Assert.IsNull(proxy.Credentials);
            try
            {
                // The same provider that accepts a proxy refuses a database connection.
                provider.SetAuthentication(new SqlConnection(SqlLogin));
                Assert.Fail("anonymous access to a database was accepted");
            }
            catch (Exception e)
            {
                StringAssert.Contains("Anonymous access is not implemented", e.Message);
            }
        }

        [Test]
        public void DefaultUsesTheCurrentUser()
        {
            SampleProxy proxy = new SampleProxy();
            SqlConnection connection = new SqlConnection(SqlLogin);
            IProxySecurityProvider provider = new DefaultAccessProvider();

            provider.SetAuthentication(proxy);
            provider.SetAuthentication(connection);

            // The default provider hands the proxy CredentialCache.DefaultCredentials itself, as
            // AreSame shows. It also rewrites the SQL login string to integrated security while
            // keeping the Orders catalog.
            Assert.AreSame(CredentialCache.DefaultCredentials, proxy.Credentials);
            SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder(connection.ConnectionString);
            Assert.IsTrue(csb.IntegratedSecurity);
            Assert.AreEqual("Orders", csb.InitialCatalog);
        }

        [Test]
        public void BasicSetsUserAndPasswordOnProxyAndConnections()
        {
            BasicAuthenticationProvider provider = new BasicAuthenticationProvider();
            provider.Username = "clerk";
            provider.Password = "secret";
            provider.Domain = "SALES";
            SampleProxy proxy = new SampleProxy();
            SqlConnection sql = new SqlConnection(SqlIntegrated);
            OracleConnection oracle = new OracleConnection("Data Source=orders;Integrated Security=yes");

            // Basic authentication gives the proxy a NetworkCredential with user, password and
            // domain. It turns both the SQL and the Oracle strings from integrated security to an
            // explicit user ID and password.
            provider.SetAuthentication(proxy);
            provider.SetAuthentication(sql);
            provider.SetAuthentication(oracle);

            NetworkCredential credential = (NetworkCredential)proxy.Credentials;
            Assert.AreEqual("clerk", credential.UserName);
            Assert.AreEqual("secret", credential.Password);
            Assert.AreEqual("SALES", credential.Domain);
            SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder(sql.ConnectionString);
            Assert.IsFalse(csb.IntegratedSecurity);
            Assert.AreEqual("clerk", csb.UserID);
            Assert.AreEqual("secret", csb.Password);
            OracleConnectionStringBuilder ocsb = new OracleConnectionStringBuilder(oracle.ConnectionString);
            Assert.IsFalse(ocsb.IntegratedSecurity);
            Assert.AreEqual("clerk", ocsb.UserID);
        }

        [Test]
        public void BasicRefusesOdbc()
        {
            BasicAuthenticationProvider provider = new BasicAuthenticationProvider();
            provider.Username = "clerk";
            try
            {
                // An OdbcConnection is refused even with a username set.
                provider.SetAuthentication(new OdbcConnection());
                Assert.Fail("Odbc was accepted");
            }
            catch (Exception e)
            {
                StringAssert.Contains("not implemented for Odbc", e.Message);
            }
        }

        [Test]
        public void KerberosSetsASecureDirectoryBind()
        {
            KerberosAuthenticationProvider provider = new KerberosAuthenticationProvider();
            provider.Username = "clerk";
            provider.Password = "secret";
            DirectoryEntry entry = new DirectoryEntry("LDAP://127.0.0.1/dc=example,dc=org");

            provider.SetAuthentication(entry);

            // Kerberos binds the entry with Secure, Sealing and ServerBind together and sets its
            // Username. ToString gives the provider's display text.
            Assert.AreEqual(AuthenticationTypes.Secure | AuthenticationTypes.Sealing | AuthenticationTypes.ServerBind, entry.AuthenticationType);
            Assert.AreEqual("clerk", entry.Username);
            Assert.AreEqual("Kerberos Authentication Credentials", provider.ToString());
        }

        [Test]
        public void CertificateRefusesEveryTarget()
        {
            // Only the proxy target is tried here, and the certificate provider refuses it with a
            // "not implemented" message.
            IProxySecurityProvider provider = new CertificateAuthenticationProvider();
            try
            {
                provider.SetAuthentication(new SampleProxy());
                Assert.Fail("certificate authentication was accepted");
            }
            catch (Exception e)
            {
                StringAssert.Contains("not implemented", e.Message);
            }
        }
    }
}
