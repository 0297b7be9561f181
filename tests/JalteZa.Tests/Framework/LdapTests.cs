/*
 * Runs EntriesParser against a real slapd server started for this fixture. StartServer writes a
 * configuration file and seed entries into a new temp folder, loads them with slapadd, picks a
 * free loopback port, starts slapd and waits until it accepts connections. StopServer kills the
 * server and deletes the folder. Search binds as the root DN and returns raw results, which the
 * tests pass to EntriesParser to map onto LdapPerson through its attributes.
 */
using System;
using System.Diagnostics;
using System.DirectoryServices;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using JalteZa.Framework;
using JalteZa.Framework.LDAPAttributes;
using NUnit.Framework;

namespace JalteZa.Tests.Framework
{
    /// <summary>
    /// objectClassName links the class to inetOrgPerson entries, and entries of other object
    /// classes are not turned into LdapPerson.
    /// </summary>
    [objectClassName("inetOrgPerson")]
    public class LdapPerson : rootLDAPtype
    {
        private string name;
        private string[] mail;
        private string surname;

        /// <summary>
        /// EntityAttrib names the LDAP attribute that fills the property. "Mail" differs in case
        /// from the stored "mail", yet the tests expect it to be filled.
        /// </summary>
        [EntityAttrib("cn")]
        public string Name { get { return name; } set { name = value; } }

        [EntityAttrib("Mail")]
        public string[] Mail { get { return mail; } set { mail = value; } }

        /// <summary>
        /// With no name given, Sn is filled from the sn attribute, as the test expects.
        /// </summary>
        [EntityAttrib]
        public string Sn { get { return surname; } set { surname = value; } }
    }

    /// <summary>
    /// Searches a local OpenLDAP server (Debian's slapd, started by the fixture on 127.0.0.1 with
    /// a directory of its own) through System.DirectoryServices.
    /// </summary>
    [TestFixture]
    public class LdapTests
    {
        private const string Slapd = "/usr/sbin/slapd";
        private string dir;
        private Process slapd;
        private string url;

        [TestFixtureSetUp]
        public void StartServer()
        {
            // Without slapd the whole fixture is ignored rather than failed.
            if (!File.Exists(Slapd)) Assert.Ignore("slapd is not installed");
            // A GUID-named folder gives each run a database of its own.
            dir = Path.Combine(Path.GetTempPath(), "jaltezaldap-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "db"));
            string conf = Path.Combine(dir, "slapd.conf");
            // The configuration loads the schemas inetOrgPerson needs and sets up one mdb database
            // for the example suffix, with a root DN and password.
            File.WriteAllText(conf,
                "include /etc/ldap/schema/core.schema\n" +
                "include /etc/ldap/schema/cosine.schema\n" +
                "include /etc/ldap/schema/inetorgperson.schema\n" +
                "moduleload back_mdb\n" +
                "database mdb\n" +
                "suffix \"dc=example,dc=org\"\n" +
                "rootdn \"cn=admin,dc=example,dc=org\"\n" +
                "rootpw secret\n" +
                "directory " + Path.Combine(dir, "db") + "\n");
            string ldif = Path.Combine(dir, "data.ldif");
            // Seeds the suffix, an ou=people container, one inetOrgPerson with two mail values,
            // and one organizationalRole entry that the parser must leave out.
            File.WriteAllText(ldif,
                "dn: dc=example,dc=org\nobjectClass: dcObject\nobjectClass: organization\no: Example\ndc: example\n\n" +
                "dn: ou=people,dc=example,dc=org\nobjectClass: organizationalUnit\nou: people\n\n" +
                "dn: uid=ann,ou=people,dc=example,dc=org\nobjectClass: inetOrgPerson\nuid: ann\ncn: Ann Lee\nsn: Lee\nmail: ann@example.org\nmail: lee@example.org\n\n" +
                "dn: cn=printers,ou=people,dc=example,dc=org\nobjectClass: organizationalRole\ncn: printers\n");
            // slapadd writes the entries straight into the database files before the server
            // starts, and a non-zero exit code fails setup.
            Process load = Process.Start(new ProcessStartInfo("/usr/sbin/slapadd", "-f " + conf + " -l " + ldif) { UseShellExecute = false });
            load.WaitForExit();
            Assert.AreEqual(0, load.ExitCode, "slapadd");

            // Listening on port 0 lets the operating system pick a free port. The listener is
            // stopped again so slapd can bind that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            url = "LDAP://127.0.0.1:" + port + "/";
            // "-d 0" keeps slapd attached to this Process, so the teardown can Kill it.
            slapd = Process.Start(new ProcessStartInfo(Slapd, "-d 0 -f " + conf + " -h ldap://127.0.0.1:" + port + "/") { UseShellExecute = false, RedirectStandardError = true });
            // Standard error is read asynchronously and thrown away, so slapd never waits on a
            // full pipe.
            slapd.ErrorDataReceived += delegate { };
            slapd.BeginErrorReadLine();
            // Tries to connect up to 50 times, 100 ms apart (about 5 seconds). If the server never
            // answers, the loop just ends and the searches fail.
            for (int i = 0; i < 50; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) break; }
                catch (SocketException) { Thread.Sleep(100); }
            }
        }

        [TestFixtureTearDown]
        public void StopServer()
        {
            // Both fields are checked because setup may have stopped before the server or the
            // folder was created.
            if (slapd != null && !slapd.HasExited)
            {
                slapd.Kill();
                slapd.WaitForExit();
            }
            if (dir != null) Directory.Delete(dir, true);
        }

        private SearchResultCollection Search(string filter, string[] attributes)
        {
            // Searches start at the people container and bind as the root DN with
            // AuthenticationTypes.None.
            DirectoryEntry root = new DirectoryEntry(url + "ou=people,dc=example,dc=org", "cn=admin,dc=example,dc=org", "secret", AuthenticationTypes.None);
            DirectorySearcher searcher = new DirectorySearcher(root, filter);
            // With null every attribute is loaded. A list restricts the results to the attributes
            // named in it.
            if (attributes != null) searcher.PropertiesToLoad.AddRange(attributes);
            return searcher.FindAll();
        }

        [Test]
        public void SearchResultsBecomeObjects()
        {
            // The whole subtree matches cn=*, but only the entry of LdapPerson's object class
            // comes back.
            rootLDAPtype[] found = EntriesParser.Parse(Search("(cn=*)", null), typeof(LdapPerson), null);
            // The organizationalRole entry is not an inetOrgPerson and is left out.
            Assert.AreEqual(1, found.Length);
            LdapPerson ann = (LdapPerson)found[0];
            Assert.AreEqual("Ann Lee", ann.Name);
            Assert.AreEqual("Lee", ann.Sn);
            CollectionAssert.AreEquivalent(new string[] { "ann@example.org", "lee@example.org" }, ann.Mail);

            // Only the attributes asked for are mapped.
            ann = (LdapPerson)EntriesParser.Parse(Search("(uid=ann)", new string[] { "cn", "objectClass" }), typeof(LdapPerson), new string[] { "cn" })[0];
            Assert.AreEqual("Ann Lee", ann.Name);
            // Mail stays null because neither the search nor the mapping list includes it.
            Assert.IsNull(ann.Mail);
        }

        [Test]
        public void TypesOutsideTheLdapHierarchyAreRefused()
        {
            // A type that is not a rootLDAPtype is refused with ArgumentException.
            Assert.Throws<ArgumentException>(delegate { EntriesParser.Parse(Search("(uid=ann)", null), typeof(string), null); });
            Assert.AreEqual("inetOrgPerson", EntriesParser.GetobjectClassName(typeof(LdapPerson)));
        }
    }
}
