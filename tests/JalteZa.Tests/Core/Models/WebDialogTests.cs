using System;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using AspNetHostStandIn;
using JalteZa.Components.Default;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Messaging.Remoting;
using JalteZa.Core.Models.Dialog;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Tests.Core.Licensing;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Models
{
    /// <summary>E7: a web dialog model run by the dialog handler of a served dialog project, step by step as a browser would.</summary>
    [TestFixture]
    public class WebDialogTests
    {
        /// <summary>Asks for a name on its page, or greets the name the dialog already has; the posted name ends the step along "ok".</summary>
        public class NameStep : AbstractMultiPathComponent, IDialogComponent
        {
            public override string[] GetConnectionPaths() { return new string[] { "ok" }; }

            public string Start(HttpContext context, IData data)
            {
                if (data.Exists("name"))
                    context.Response.Write("<html><body>Hello, " + HttpUtility.HtmlEncode(data["name"]) + "</body></html>");
                else
                    context.Response.Write("<html><body><form method=\"post\"><input name=\"name\"/></form></body></html>");
                return DialogResults.ProcessCurrentAction.ToString();
            }

            public string HandleInteraction(HttpContext context, IData data)
            {
                data["name"] = context.Request.Form["name"];
                return "ok";
            }

            protected override InvalidReason[] RunValidation() { return InvalidReason.EmptyInvalidReasons; }
        }

        [TearDown]
        public void TearDown()
        {
            CurrentProjectHolder.GetInstance().Project = null;
        }

        /// <summary>Sends a request (a form post when form is given), follows redirects, and hands back the page and its address.</summary>
        private static string Send(ref string url, string form)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            if (form != null)
            {
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                byte[] body = Encoding.ASCII.GetBytes(form);
                using (Stream stream = request.GetRequestStream())
                    stream.Write(body, 0, body.Length);
            }
            WebResponse response;
            try
            {
                response = request.GetResponse();
            }
            catch (WebException e)
            {
                if (e.Response == null) throw;
                response = e.Response;
                Assert.Fail(new StreamReader(response.GetResponseStream()).ReadToEnd());
            }
            using (response)
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                url = response.ResponseUri.ToString();
                return reader.ReadToEnd();
            }
        }

        [Test]
        public void BrowserStepsThroughTheDialog()
        {
            // the dialog sessions live on this machine's messaging server, served here as the server extensions host does
            LicensingHost.Start();
            MessagingServerAccessor.StartServer();
            ModelTestSupport.NewProcessProject("Init");
            DirectoryInfo folder = ModelTestSupport.NewFolder("webdialog");
            FormsDialogProject project = new FormsDialogProject(new FileInfo(Path.Combine(folder.FullName, "Greeter.Composer")));
            DialogModel model = new DialogModel();
            project.SetModelData(model, project.ProjectSetupData.Models[0]);
            model.ValidationSuspend();
            StartComponent start = new StartComponent();
            NameStep ask = new NameStep();
            NameStep greet = new NameStep();
            EndComponent end = new EndComponent();
            model.AddComponent(start);
            model.AddComponent(ask);
            model.AddComponent(greet);
            model.AddComponent(end);
            model.AddComponentLink(new ComponentLink(start, ask));
            model.AddComponentLink(new ComponentLink(ask, greet, "ok"));
            model.AddComponentLink(new ComponentLink(greet, end, "ok"));
            model.ValidationResume();
            // the web.config a designer adds to a dialog project
            ResourceUtilities.CopyResourceToDirectory(folder, typeof(DialogProject), "DeploymentResources.web.config", "web.config", null);
            project.AddResource(Path.Combine(folder.FullName, "web.config"), false, true, null);
            project.Save();

            // the project's deployment, beside the server's installed product libraries
            DirectoryInfo site = ModelTestSupport.NewFolder("webdialog-site");
            project.CreateDeploymentDirectory(site, false);
            AspNetHost web = ModelTestSupport.Serve(site);
            try
            {
                string url = web.BaseUrl + "/" + project.GetPrimaryFormName();
                StringAssert.Contains("<input name=\"name\"/>", Send(ref url, null));
                StringAssert.Contains("SESSIONID=", url);

                Assert.AreEqual("<html><body>Hello, Ann</body></html>", Send(ref url, "name=Ann"));
            }
            finally
            {
                web.Stop();
            }
        }
    }
}
