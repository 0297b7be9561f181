/*
 * Builds a temporary ASP.NET application folder and checks that it serves a rendered page. The bin
 * folder gets JalteZa.Core and JalteZa.Framework copied from the assemblies this test has loaded.
 * main.aspx comes from the WebApplication1 folder next to the test binaries. AspNetHost serves the
 * folder, and the downloaded page is checked. Nested finally blocks stop the host first and then
 * delete the folder.
 */
using System;
using System.IO;
using System.Net;
using AspNetHostStandIn;
using JalteZa.Core;
using JalteZa.Framework;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Licensing
{
    /// <summary>
    /// L12: the page of WebApplication1 (main.aspx over WebApplication1.handler in JalteZa.Core)
    /// served from a web application folder on 127.0.0.1.
    /// </summary>
    [TestFixture]
    public class WebApplicationTests
    {
        [Test]
        public void HandlerPageIsServed()
        {
            DirectoryInfo site = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "webapp-" + Guid.NewGuid().ToString("N")));
            try
            {
                string bin = site.CreateSubdirectory("bin").FullName;
                // The assemblies go into bin under their usual file names, the folder where the
                // hosted application looks for them.
                File.Copy(typeof(LocalMachineInfo).Assembly.Location, Path.Combine(bin, "JalteZa.Core.dll"));
                File.Copy(typeof(Log).Assembly.Location, Path.Combine(bin, "JalteZa.Framework.dll"));
                File.Copy(Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WebApplication1"), "main.aspx"), Path.Combine(site.FullName, "main.aspx"));
                AspNetHost web = new AspNetHost(site.FullName);
                web.Start();
                try
                {
                    string page = new WebClient().DownloadString(web.BaseUrl + "/main.aspx");
                    // __VIEWSTATE appears only when ASP.NET has processed the page, so the check
                    // shows the page was rendered and not returned as the raw file.
                    StringAssert.Contains("<form", page);
                    StringAssert.Contains("__VIEWSTATE", page);
                }
                finally
                {
                    // The host is stopped in the inner finally, before the outer one tries to
                    // delete the folder it was serving.
                    web.Stop();
                }
            }
            finally
            {
                try { site.Delete(true); } catch { }
            }
        }
    }
}
