using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Threading;
using AspNetHostStandIn;
using JalteZa.Components.Default;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Models.Brivoron;
using JalteZa.Core.Utilities;
using JalteZa.Framework;

namespace JalteZa.Tests.Core.Models
{
    /// <summary>
    /// What a program using the model classes sets up: storage preferences, designer preferences, a project
    /// folder, and the start -> multiply -> end model of the example component library.
    /// </summary>
    internal static class ModelTestSupport
    {
        public static void PrepareStorage()
        {
            ObjectStorage.SetStoragePreference(typeof(OrchestrationData), SerializationPreferenceType.IStorable);
        }

        /// <summary>
        /// The installation's server extensions folder, where the machine's settings are kept when no
        /// server extension answers.
        /// </summary>
        public static void PrepareMachine()
        {
            Directory.CreateDirectory(InstallationPaths.ServerExtensionsPath);
        }

        /// <summary>Serves a deployment folder on 127.0.0.1, beside the server's installed product libraries.</summary>
        public static AspNetHost Serve(DirectoryInfo site)
        {
            string bin = Path.Combine(site.FullName, "bin");
            foreach (string library in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
                if (!File.Exists(Path.Combine(bin, Path.GetFileName(library))))
                    File.Copy(library, Path.Combine(bin, Path.GetFileName(library)));
            AspNetHost web = new AspNetHost(site.FullName);
            web.Start();
            return web;
        }

        /// <summary>Calls a method of a served web service with the given parameter elements; gives the reply.</summary>
        public static string CallSoap(string url, string ns, string method, string parameters)
        {
            WebClient client = new WebClient();
            client.Headers["Content-Type"] = "text/xml; charset=utf-8";
            client.Headers["SOAPAction"] = "\"" + ns + "/" + method + "\"";
            return client.UploadString(url,
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\">" +
                "<soap:Body><" + method + " xmlns=\"" + ns + "\">" + parameters + "</" + method + "></soap:Body></soap:Envelope>");
        }

        /// <summary>
        /// Runs the calls on a thread that does not carry the test runner's call context, which
        /// would travel with each remoting call and holds objects the server cannot reach.
        /// </summary>
        public static void OutsideTestContext(ThreadStart calls)
        {
            Exception failure = null;
            Thread thread;
            using (ExecutionContext.SuppressFlow())
            {
                thread = new Thread(delegate()
                {
                    try { calls(); }
                    catch (Exception e) { failure = e; }
                });
                thread.Start();
            }
            thread.Join();
            if (failure != null) throw new Exception(failure.Message, failure);
        }

        public static DirectoryInfo NewFolder(string prefix)
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), prefix + "-" + Guid.NewGuid().ToString("N")));
        }

        /// <summary>A new process project in a new folder; it becomes the current project.</summary>
        public static BrivoronProject NewProcessProject(string name)
        {
            PrepareStorage();
            DirectoryInfo folder = NewFolder("models");
            DesignerPreferencesAccessor.SetPreferences(new TestPreferences(folder.FullName));
            return new BrivoronProject(new FileInfo(Path.Combine(folder.FullName, name + ".Maestro")));
        }

        /// <summary>A new process project whose primary model (start -> y = x * factor -> end) is saved.</summary>
        public static BrivoronProject NewSavedProcessProject(string name, long factor)
        {
            BrivoronProject project = NewProcessProject(name);
            BrivoronModel model = new BrivoronModel();
            BuildMultiplyModel(model, factor);
            project.SetModelData(model, project.ProjectSetupData.Models[0]);
            project.Save();
            return project;
        }

        /// <summary>start -> Target = Source * factor -> end, input x (long), output y (long).</summary>
        public static void BuildMultiplyModel(IComponentModel model, long factor)
        {
            MultiplyComponent multiply = new MultiplyComponent();
            multiply.Factor = factor;
            BuildMultiplyModel(model, multiply);
        }

        /// <summary>start -> the given multiply step -> end, input x (long), output y (long).</summary>
        public static void BuildMultiplyModel(IComponentModel model, MultiplyComponent multiply)
        {
            model.ValidationSuspend();
            model.InputData.Add(new DataDefinition("x", typeof(long)));
            model.OutputData.Add(new DataDefinition("y", typeof(long)));
            StartComponent start = new StartComponent();
            EndComponent end = new EndComponent();
            model.AddComponent(start);
            model.AddComponent(multiply);
            model.AddComponent(end);
            model.AddComponentLink(new ComponentLink(start, multiply));
            model.AddComponentLink(new ComponentLink(multiply, end));
            model.ValidationResume();
        }

        public static IData Data(string name, object value)
        {
            IData data = new OrchestrationData();
            data[name] = value;
            return data;
        }
    }

    /// <summary>Designer preferences handed to the library by a test.</summary>
    internal class TestPreferences : IDesignerPreferences
    {
        private readonly Hashtable values = new Hashtable();
        private readonly string root;
        private string xmlNamespace = "http://localhost/tests";
        private bool promptForBasicFormData;
        private bool enableLocalizationSupport;
        private int cacheTimeoutInMin = 10;

        public TestPreferences(string root)
        {
            this.root = root;
        }

        public object this[string name] { get { return values[name]; } }
        public string DefaultXmlNameSpace { get { return xmlNamespace; } set { xmlNamespace = value; } }
        public bool PromptForBasicFormData { get { return promptForBasicFormData; } set { promptForBasicFormData = value; } }
        public bool EnableLocalizationSupport { get { return enableLocalizationSupport; } set { enableLocalizationSupport = value; } }
        public bool PrePopulateConnectionStringsOnGeneratedComponents { get { return false; } }
        public bool ShowBusinessModel { get { return false; } }
        public bool AddBusinessModelToNewProjects { get { return false; } }
        public bool BusinessModelErrorsAreWarnings { get { return true; } }
        public bool AddDefaultSwimLane { get { return false; } }
        public bool RemoveDeployDirectoryItself { get { return false; } }
        public bool IncludeCustomLibs { get { return false; } }
        public int CacheTimeoutInMin { get { return cacheTimeoutInMin; } set { cacheTimeoutInMin = value; } }
        public bool EnableEnsembleIntegration { get { return false; } }
        public string LocalDeploymentRoot { get { return root; } }
        public string DefaultDeployDirectory { get { return Path.Combine(root, "deploy"); } }
    }
}
