using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Xml.Serialization;
using ICSharpCode.SharpZipLib.Zip;
using JalteZa.Core;
using JalteZa.Core.Deployment;
using JalteZa.Core.Hosting;
using JalteZa.Core.Utilities;
using JalteZa.Tests.Core.Models;
using JalteZa.Framework;
using AspNetHostStandIn;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Licensing
{
    /// <summary>
    /// L10: a zipped web application deployed through RemoteDeploymentObject over remoting on
    /// 127.0.0.1 into a folder (no IIS), served by the web-server stand-in; custom libraries synced.
    /// </summary>
    [TestFixture]
    public class DeploymentTests
    {
        DirectoryInfo root;
        int port;

        [SetUp]
        public void NewRoot()
        {
            // Started before each test, as deployment relies on it.
            LicensingHost.Start();
            root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "deploy-" + Guid.NewGuid().ToString("N")));
            // Binding to port 0 lets the system choose a free port; the listener is stopped at
            // once and only the number is kept.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            DeploymentCore core = new DeploymentCore();
            core.CreateIISVirtualDirectory = false;
            core.PhysicalRootDirectory = root.FullName;
            core.RootURL = "http://127.0.0.1:" + port;
            core.TempAppPrefix = "temp";
            // The core sits in a static field, so it is shared by every call in the test and is
            // cleared in TearDown.
            RemoteDeploymentObject.core = core;
        }

        [TearDown]
        public void RemoveRoot()
        {
            RemoteDeploymentObject.core = null;
            // Errors while deleting are swallowed, so TearDown itself never fails.
            try { root.Delete(true); } catch { }
        }

        /// <summary>The stream a zip is written to by a client that can't seek back (sizes follow each entry).</summary>
        class ForwardOnlyStream : MemoryStream
        {
            public override bool CanSeek { get { return false; } }
        }

        /// <summary>
        /// Arguments alternate entry name and text; an odd count makes the read at i + 1 go out of
        /// range.
        /// </summary>
        internal static byte[] Zip(params string[] namesAndTexts)
        {
            ForwardOnlyStream buffer = new ForwardOnlyStream();
            ZipOutputStream zip = new ZipOutputStream(buffer);
            for (int i = 0; i < namesAndTexts.Length; i += 2)
            {
                zip.PutNextEntry(new ZipEntry(namesAndTexts[i]));
                // UTF-8 without a byte order mark, so the extracted files hold exactly the text
                // the asserts compare.
                byte[] data = new System.Text.UTF8Encoding(false).GetBytes(namesAndTexts[i + 1]);
                zip.Write(data, 0, data.Length);
                zip.CloseEntry();
            }
            // Finish writes the zip's central directory; ToArray then returns the whole archive.
            zip.Finish();
            return buffer.ToArray();
        }

        /// <summary>
        /// Builds the XML of a one-element ApplicationProperty array holding the base URL property,
        /// used as properties.config.
        /// </summary>
        static string Properties(string baseUrl)
        {
            ApplicationProperty property = new ApplicationProperty();
            property.PropertyName = AbstractOrchestrationProject.BASE_URL_PROPERTY_NAME;
            property.PropertyValue = baseUrl;
            MemoryStream text = new MemoryStream();
            new XmlSerializer(typeof(ApplicationProperty[])).Serialize(text, new ApplicationProperty[] { property });
            return new System.Text.UTF8Encoding(false).GetString(text.ToArray());
        }

        [Test]
        public void ZippedApplicationIsDeployedAndServed()
        {
            // properties.config carries a base URL that deployment is expected to replace with the
            // deployed URL, as checked below.
            byte[] zip = Zip("index.html", "<html><body>orders</body></html>",
                "content/style.css", "body { color: black; }",
                "properties.config", Properties("http://localhost/virtualdirectory"));

            RemoteDeploymentObject remote = RemoteDeploymentObject.GetClientProxy("127.0.0.1", 11434);
            string url = remote.DeployApplication("Orders", zip, true, "Orders.Maestro");

            Assert.AreEqual("http://127.0.0.1:" + port + "/Orders", url);
            // Release deployments land in Root/Release/<application name>.
            string folder = Path.Combine(Path.Combine(root.FullName, "Release"), "Orders");
            Assert.AreEqual("body { color: black; }", File.ReadAllText(Path.Combine(Path.Combine(folder, "content"), "style.css")));
            Assert.AreEqual(url, remote.GetDeployedProperties("Orders")[0].PropertyValue);

            // The folder is served as the web server of the deployment server would (stubs/AspNetHost).
            AspNetHost web = new AspNetHost(Path.Combine(root.FullName, "Release"));
            web.Start();
            try
            {
                Assert.AreEqual("<html><body>orders</body></html>", new WebClient().DownloadString(web.BaseUrl + "/Orders/index.html"));
            }
            finally
            {
                web.Stop();
            }

            remote.RemoveDeployment("Orders");
            // RemoveDeployment deletes the application folder.
            Assert.IsFalse(Directory.Exists(folder));
        }

        [Test]
        public void ProjectIsDeployedToEachRegisteredServer()
        {
            // A current project is set for the deployment and cleared in finally, so later tests
            // see none.
            CurrentProjectHolder.GetInstance().Project = ModelTestSupport.NewProcessProject("Shipping");
            try
            {
                RemotingDeploymentServer local = new RemotingDeploymentServer();
                local.NickName = "local";
                local.IpAddress = "127.0.0.1";
                RemotingDeploymentServer unnamed = new RemotingDeploymentServer();
                unnamed.NickName = "no address";
                // A server without an IP address is reported as a reason, and the other server is
                // still deployed to.
                unnamed.IpAddress = null;

                InvalidReasonsList reasons = DeploymentHelper.RunDeployment(
                    new AbstractDeploymentServer[] { local, unnamed }, Zip("index.html", "shipping"), "Shipping");

                // Exactly one reason: only the unnamed server failed.
                Assert.AreEqual(1, reasons.GetInvalidReasons().Length);
                Assert.AreEqual("IP address cannot be null on server no address", reasons.GetInvalidReasons()[0].Reason);
                Assert.AreEqual("shipping", File.ReadAllText(Path.Combine(Path.Combine(Path.Combine(root.FullName, "Release"), "Shipping"), "index.html")));
            }
            finally
            {
                CurrentProjectHolder.GetInstance().Project = null;
            }
        }

        [Test]
        public void ZipEntryOutsideTheApplicationIsRefused()
        {
            // The entry name climbs out of the application folder.
            byte[] zip = Zip("../escaped.txt", "outside");
            try
            {
                RemoteDeploymentObject.GetClientProxy("127.0.0.1", 11434).DeployApplication("Orders", zip, true, null);
                Assert.Fail("an entry outside the application folder was written");
            }
            catch (Exception e)
            {
                // A silent success would reach Assert.Fail, whose message lacks this text, so the
                // test fails then too.
                StringAssert.Contains("Unable to extract Zip File", e.Message);
            }
            // Release/escaped.txt is where the entry would land if "../" were followed from
            // Release/Orders.
            Assert.IsFalse(File.Exists(Path.Combine(Path.Combine(root.FullName, "Release"), "escaped.txt")));
        }

        [Test]
        public void ExpiredTemporaryApplicationIsRemovedOnTheNextDeployment()
        {
            RemoteDeploymentObject remote = RemoteDeploymentObject.GetClientProxy("127.0.0.1", 11434);
            // A lifetime of -1000 makes the temporary app expired from the moment it is deployed.
            string url = remote.DeployTempApplication(Zip("index.html", "temporary"), -1000, null);
            // The app name is taken from the last segment of the returned URL.
            string appName = url.Substring(url.LastIndexOf('/') + 1);
            string tempFolder = Path.Combine(Path.Combine(root.FullName, "Debug"), appName);
            Assert.IsTrue(File.Exists(Path.Combine(tempFolder, "index.html")));

            // Deploying any application is what sweeps out the expired temporary one.
            remote.DeployApplication("Orders", Zip("index.html", "orders"), true, null);

            Assert.IsFalse(Directory.Exists(tempFolder));
        }

        [Test]
        public void ExpiredTemporaryApplicationIsRemovedByTheHelperInBin()
        {
            // the helper that makes and deletes virtual directories stands in the bin folder
            string bin = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bin");
            string helper = Path.Combine(Directory.CreateDirectory(bin).FullName, "vdir-" + Guid.NewGuid().ToString("N") + ".sh");
            // The script only prints Success and exits; chmod makes it runnable, so this test
            // needs a Unix system.
            File.WriteAllText(helper, "#!/bin/sh\necho Success\n");
            System.Diagnostics.Process.Start("chmod", "+x " + helper).WaitForExit();
            try
            {
                DeploymentCore core = RemoteDeploymentObject.core;
                // With virtual directories on, the core runs the helper named by CreateAppName,
                // here the script just written.
                core.CreateIISVirtualDirectory = true;
                core.CreateAppName = Path.GetFileName(helper);
                string appName;
                // The core is called directly, not through the proxy, so the helper settings above
                // apply.
                core.DeployTempApplication(Zip("index.html", "temporary"), -1000, null, out appName);
                string tempFolder = Path.Combine(Path.Combine(root.FullName, "Debug"), appName);
                Assert.IsTrue(File.Exists(Path.Combine(tempFolder, "index.html")));

                core.DeployApplication("Orders", "Release", Zip("index.html", "orders"), true, null);

                Assert.IsFalse(Directory.Exists(tempFolder));
            }
            finally
            {
                // Only the script is deleted; the bin folder is left.
                File.Delete(helper);
            }
        }

        [Test]
        public void CustomLibraryIsInstalledWithItsUtcTime()
        {
            RemoteDeploymentObject remote = RemoteDeploymentObject.GetClientProxy("127.0.0.1", 11434);
            string libFolder = Path.Combine(InstallationPaths.CustomLibPath, "licensing-sample");
            // The time is given as UTC, and the same value must come back unchanged.
            DateTime written = new DateTime(2026, 5, 6, 7, 8, 9, DateTimeKind.Utc);
            try
            {
                remote.InstallCustomLib("licensing-sample/Helpers.dll", new byte[] { 1, 2, 3 }, written);
                // The second install replaces the first, which is kept aside as Helpers.dll.*.old.
                remote.InstallCustomLib("licensing-sample/Helpers.dll", new byte[] { 4, 5, 6, 7 }, written);

                // The missing library is left out of the answer rather than reported empty, so one
                // entry comes back.
                RemoteDeploymentObject.CustomLibInfo[] infos = remote.GetCustomLibInfo(new string[] { "licensing-sample/Helpers.dll", "licensing-sample/Missing.dll" });
                Assert.AreEqual(1, infos.Length);
                Assert.AreEqual("Helpers.dll", infos[0].Name);
                // Four bytes: the size of the second install.
                Assert.AreEqual(4, infos[0].FileSize);
                Assert.AreEqual(written, infos[0].LastWriteTime);
                Assert.AreEqual(1, Directory.GetFiles(libFolder, "Helpers.dll.*.old").Length, "the replaced library is kept aside");
            }
            finally
            {
                if (Directory.Exists(libFolder))
                    Directory.Delete(libFolder, true);
            }
        }

        [Test]
        [ExpectedException(typeof(ArgumentException))]
        public void CustomLibraryOutsideTheLibraryFolderIsRefused()
        {
            // A library path climbing out of the library folder must raise ArgumentException.
            RemoteDeploymentObject.GetClientProxy("127.0.0.1", 11434).InstallCustomLib("../Escaped.dll", new byte[] { 1 }, DateTime.UtcNow);
        }
    }
}
