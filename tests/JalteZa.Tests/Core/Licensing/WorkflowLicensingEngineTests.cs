using System;
using System.CodeDom.Compiler;
using System.IO;
using JalteZa.Core.Ensemble.Settings;
using JalteZa.Core.Licensing.New;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Licensing
{
    /// <summary>
    /// L3: the new licensing engine with no licence plugin installed refuses every licensed item;
    /// a plugin whose authorization key fails the gate keeper is not admitted.
    /// </summary>
    [TestFixture]
    public class WorkflowLicensingEngineTests
    {
        [Test]
        public void DefaultPluginRefusesComponentsServiceContextsAndMobileForms()
        {
            WorkflowLicensingEngine engine = new WorkflowLicensingEngine();

            Assert.IsInstanceOf(typeof(DefaultNewLicensePlugin), engine.NewLicensePlugin);
            Assert.IsFalse(engine.AuthorizeComponent("Sample.Components.Mailer", "Enterprise"));
            Assert.IsFalse(engine.CheckGeneralUseLicenseForServiceContext("Sample Context"));
            Assert.IsFalse(engine.AuthorizeUseMobileForms());
            Assert.IsFalse(engine.AuthorizeGenerator("Sample.Generators.Report", "Advanced"));
            Assert.IsFalse(engine.AuthorizeProcessManagerPageLevel(LicenseType.Free));
        }

        [Test]
        public void PluginWithInvalidKeyIsRefused()
        {
            string dir = Path.Combine(Path.GetTempPath(), "lic-plugin-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                // A plugin that would grant everything, carrying a key that is no authorization key.
                string source = @"
public class GrantingPlugin : JalteZa.Core.Licensing.New.DefaultNewLicensePlugin
{
    public override string AuthorizationKey { get { return ""bm90IGEga2V5""; } }
    public override bool AuthorizeLicensedItem(JalteZa.Core.Licensing.New.LicensedItemType itemType, string itemId, string licenseLevel) { return true; }
    public override bool AuthorizeServerLicensedUsage(JalteZa.Core.Licensing.New.ServerLicensedBehavior behavior) { return true; }
}";
                CompilerParameters options = new CompilerParameters();
                options.OutputAssembly = Path.Combine(dir, "GrantingPlugin.dll");
                options.ReferencedAssemblies.Add(typeof(WorkflowLicensingEngine).Assembly.Location);
                options.ReferencedAssemblies.Add(typeof(JalteZa.Framework.Log).Assembly.Location);
                CompilerResults results = CodeDomProvider.CreateProvider("CSharp").CompileAssemblyFromSource(options, source);
                Assert.IsFalse(results.Errors.HasErrors, "plugin did not compile");

                // The plugin is loaded in a domain of its own, so that it is never found by the
                // engines of the other tests.
                AppDomain domain = AppDomain.CreateDomain("licensing-plugin", null, AppDomain.CurrentDomain.SetupInformation);
                try
                {
                    PluginAdmission admission = (PluginAdmission)domain.CreateInstanceAndUnwrap(
                        typeof(PluginAdmission).Assembly.FullName, typeof(PluginAdmission).FullName);
                    string error = admission.Admit(options.OutputAssembly);
                    Assert.AreEqual("Error while validating authorization key", error);
                }
                finally
                {
                    AppDomain.Unload(domain);
                }
            }
            finally
            {
                try { Directory.Delete(dir, true); } catch { }
            }
        }

        /// <summary>
        /// Loads a plugin assembly into its domain and asks a new engine for its plugin.
        /// </summary>
        public class PluginAdmission : MarshalByRefObject
        {
            public string Admit(string pluginPath)
            {
                System.Reflection.Assembly.LoadFrom(pluginPath);
                WorkflowLicensingEngine engine = new WorkflowLicensingEngine();
                try
                {
                    return "admitted " + engine.NewLicensePlugin.GetType().Name + ": " + engine.AuthorizeUseMobileForms();
                }
                catch (Exception e)
                {
                    return e.Message;
                }
            }
        }
    }
}
