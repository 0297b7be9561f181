/*
 * Exercises deployment of a process project. Covers generating the web-service front end from
 * templates into a folder and compiling it. Also serves a deployment folder through an in-process
 * ASP.NET host and calls it over SOAP, builds a full deployment directory and its zip image, and
 * merges a Velocity template read from disk. SetUp saves a project whose model computes y = x * 2;
 * TearDown clears the current project.
 */
using System;
using System.IO;
using AspNetHostStandIn;
using JalteZa.Framework;
using System.Collections.Generic;
using System.Reflection;
using ICSharpCode.SharpZipLib.Zip;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Generators;
using JalteZa.Core.Models.Brivoron;
using JalteZa.Core.Utilities;
using NUnit.Framework;
using NVelocity;

namespace JalteZa.Tests.Core.Models
{
    /// <summary>E11: a process project's deployment directory with its web-service front end, and its image.</summary>
    [TestFixture]
    public class DeploymentTests
    {
        private BrivoronProject project;

        [SetUp]
        public void SetUp()
        {
            project = ModelTestSupport.NewSavedProcessProject("Calculator", 2);
        }

        [TearDown]
        public void TearDown()
        {
            CurrentProjectHolder.GetInstance().Project = null;
        }

        [Test]
        public void WebServiceFrontEndIsGeneratedFromTheTemplatesAndCompiled()
        {
            DirectoryInfo target = ModelTestSupport.NewFolder("deploy");

            // Writes the .asmx, its code-behind and AutoLoadService.cs into the target folder, and
            // the compiled library into its bin subfolder, which the asserts read.
            BrivoronWebserviceGenerator.Generate(project, target.FullName, "CalculatorService", "Calculate", project.MainFile.Name,
                "Orders.Services", "http://localhost/calculator", "CalculatorResult", true, false);

            // The directive's Class joins the namespace and the service name: "Orders.Services" +
            // "." + "CalculatorService".
            Assert.AreEqual("<%@ WebService Language=\"c#\" Codebehind=\"CalculatorService.asmx.cs\" Class=\"Orders.Services.CalculatorService\" %>",
                File.ReadAllText(Path.Combine(target.FullName, "CalculatorService.asmx")).Trim());
            Assert.IsTrue(File.Exists(Path.Combine(target.FullName, "AutoLoadService.cs")));
            Assembly compiled = Assembly.LoadFrom(Path.Combine(Path.Combine(target.FullName, "bin"), "CalculatorService.dll"));
            MethodInfo calculate = compiled.GetType("Orders.Services.CalculatorService").GetMethod("Calculate");
            // The generated method returns long and takes x, matching the model's input and
            // output.
            Assert.AreEqual(typeof(long), calculate.ReturnType);
            Assert.AreEqual("x", calculate.GetParameters()[0].Name);
            Assert.IsNotNull(compiled.GetType("Default.AutoLoadService"));
        }

        [Test]
        public void GeneratedServiceIsServedAndRunsTheModel()
        {
            // a deployment folder: the project with its model, the libraries, the generated service and web.config
            DirectoryInfo site = ModelTestSupport.NewFolder("site");
            // Copies every file of the project folder, including the main file and the model, so
            // the site can load the project.
            foreach (FileInfo file in project.MainFile.Directory.GetFiles())
                file.CopyTo(Path.Combine(site.FullName, file.Name));
            BrivoronWebserviceGenerator.Generate(project, site.FullName, "CalculatorService", "Calculate", project.MainFile.Name,
                "Orders.Services", "http://localhost/calculator", "CalculatorResult", false, false);
            // web.config comes from a resource stored alongside the BrivoronProject type.
            ResourceUtilities.CopyResourceToDirectory(site, typeof(BrivoronProject), "web.config", "web.config");

            AspNetHost web = ModelTestSupport.Serve(site);
            try
            {
                // Sends x = 5; the model doubles it, so the reply holds 10.
                string reply = ModelTestSupport.CallSoap(web.BaseUrl + "/CalculatorService.asmx", "http://localhost/calculator", "Calculate", "<x>5</x>");
                StringAssert.Contains("<CalculateResult>10</CalculateResult>", reply);
            }
            finally
            {
                // Stopped in finally so that a failed assert does not leave the host running.
                web.Stop();
            }
        }

        [Test]
        public void ProjectBuildsItsDeploymentThatIsServedAndZipped()
        {
            // Here the model multiplies by 3.
            BrivoronProject orders = ModelTestSupport.NewSavedProcessProject("Orders", 3);
            // the library with the data handlers of the model's inputs
            orders.AddResource(typeof(OrchestrationData).Assembly.Location, true, false);
            BrivoronDeploymentInfo info = (BrivoronDeploymentInfo)orders.DeploymentInfoObject;
            info.ServiceName = "OrderService";
            info.URI = "http://localhost/orders";
            DirectoryInfo site = ModelTestSupport.NewFolder("build");

            // Builds the site from the deployment info: the service name gives OrderService.asmx
            // and bin/OrderService.dll, and the service method is called Execute.
            orders.CreateDeploymentDirectory(site, false);

            // the server's installed product libraries (found by IIS in the installation) go beside the deployment's
            AspNetHost web = ModelTestSupport.Serve(site);
            try
            {
                string reply = ModelTestSupport.CallSoap(web.BaseUrl + "/OrderService.asmx", "http://localhost/orders", "Execute", "<x>5</x>");
                // 5 * 3 = 15.
                StringAssert.Contains("<ExecuteResult>15</ExecuteResult>", reply);
            }
            finally
            {
                web.Stop();
            }

            FileInfo image = orders.CreateDeploymentImage(new FileInfo(Path.Combine(ModelTestSupport.NewFolder("image").FullName, "Orders.zip")), false);
            List<string> entries = new List<string>();
            using (ZipFile zip = new ZipFile(image.FullName))
                foreach (ZipEntry entry in zip)
                    entries.Add(entry.Name.Replace('\\', '/'));
            // IsSubsetOf lets the image hold more entries than the ones listed.
            CollectionAssert.IsSubsetOf(new string[] { "project.Deployed", "Orders.Maestro", orders.ProjectSetupData.Models[0].ModelFileName,
                "Global.asax", "properties.config", "OrderService.asmx", "bin/OrderService.dll" }, entries);
        }

        [Test]
        public void TemplateFromTheFileSystemIsMerged()
        {
            DirectoryInfo folder = ModelTestSupport.NewFolder("template");
            // Loops over $names and writes ", " after every name except the last, using
            // $velocityHasNext.
            File.WriteAllText(Path.Combine(folder.FullName, "greeting.vm"),
                "#foreach($name in $names)Hello $name#if($velocityHasNext), #end#end!");
            VelocityContext context = new VelocityContext();
            context.Put("names", new string[] { "Ann", "Bo" });
            TemplateLocator locator = new TemplateLocator("greeting", TemplateSourceType.FileSystem, Path.Combine(folder.FullName, "greeting.vm"));

            // With "Ann" and "Bo" the loop gives "Hello Ann, Hello Bo!".
            Assert.AreEqual("Hello Ann, Hello Bo!", TemplateExtractor.GetCodeFromTemplateLocator(context, locator));
        }
    }
}
