using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.CodeDom.Compiler;

using Microsoft.CSharp;
using JalteZa.Core.Models.NVelocityGenerate;
using JalteZa.Core.Data;
using JalteZa.Framework.Loader;

namespace JalteZa.Core.Models.Monitoring {
	/// <summary>
	/// Generates and compiles the monitoring webservice.
	/// </summary>
	public class MonitoringWebserviceGenerator {

        private static JalteZa.Framework.Log log = new JalteZa.Framework.Log("JalteZa.Core.Generator");

		/// <summary>
		/// Generates the webservice and compiles it into the bin directory
		/// </summary>
		/// <param name="directory"></param>
		/// <param name="className"></param>
		/// <param name="executeName"></param>
		/// <param name="projectFileName"></param>
		/// <param name="inputs"></param>
		/// <param name="nameSpaceName"></param>
		/// <param name="URL"></param>
		/// <param name="project"></param>
		/// <param name="generateAutoInvoke"></param>
		/// <param name="generateScheduleInvoke"></param>
		/// <param name="generateAutoLoad"></param>
		/// <param name="includeDebuggingArtifacts"></param>
        public static void Generate(string directory, string className, string executeName, string projectFileName, JalteZa.Core.Data.DataDefinitionCollection inputs, string nameSpaceName, string URL, AbstractOrchestrationProject project, bool generateAutoInvoke, bool generateScheduleInvoke, bool generateAutoLoad, bool includeDebuggingArtifacts)
		{
            // Both null checks run before any directory is created, so a bad call leaves nothing
            // on disk.
            if (inputs == null)
                throw new Exception(JalteZa.Framework.Translation.Translate.This("inputs cannot be null"));

            if (nameSpaceName == null)
                throw new Exception(JalteZa.Framework.Translation.Translate.This("namespace cannot be null"));

            // CreateDirectory does nothing if the folder already exists, so generating again into
            // the same directory is allowed.
            Directory.CreateDirectory(directory);

			//set the file paths
			string bindir = directory + Path.DirectorySeparatorChar + Path.DirectorySeparatorChar + "bin";
			Directory.CreateDirectory(bindir);

            // generate the webservice
            ArrayList createdFiles = new ArrayList();
            
			//generate the cs for the webservice
            CSharpCodeProvider codeProvider = new CSharpCodeProvider();
            String mainFile = String.Empty;
            // The main service source is always generated and comes first in createdFiles. The
            // optional auto-load and schedule files are compiled together with it into a single
            // assembly.
            mainFile = NVelocityWebServiceGenerator.GenerateMonitoringMainWebService(project, directory, className, executeName,projectFileName, nameSpaceName, URL, includeDebuggingArtifacts).FullName;
            createdFiles.Add(mainFile);


            if (generateAutoLoad)
            {
                // project.MainFile is dereferenced only when auto-load is requested. A project
                // without a main file therefore fails only on this path.
                FileInfo file = NVelocityWebServiceGenerator.GenerateAutoLoadService(directory, project.MainFile.Name, typeof(MonitoringExecutionEngine).FullName);
                createdFiles.Add(file.FullName);
                log.LogInfo(null, "AutoLoad webservice generated to " + file.FullName);
            }

            if (generateScheduleInvoke)
            {
                // The schedule delegate is generated only when the service takes no inputs and a
                // schedule is set, because a scheduled run has no caller to supply input values.
                // The cast assumes the deployment info is a MonitoringDeploymentInfo and throws
                // InvalidCastException for any other type.
                if (inputs.Count == 0 && ((MonitoringDeploymentInfo)project.DeploymentInfoObject).Schedule != null)
                {
                    FileInfo file = NVelocityWebServiceGenerator.GenerateScheduleInvokeDelegateService(directory, className, executeName);
                    createdFiles.Add(file.FullName);
                }
            }

			// set the compiling parameters
            CompilerParameters cParams = new CompilerParameters();
            cParams.ReferencedAssemblies.Add("System.Web.Services.dll");


            // The generated code compiles against JalteZa.Core and JalteZa.Framework. If either
            // cannot be loaded, generation stops here instead of failing later with compiler
            // errors.
            Assembly jalteZaFrameworkLibAssembly = AssemblyHandling.TryLoad("JalteZa.Core");
            if (jalteZaFrameworkLibAssembly == null)
                throw new Exception(JalteZa.Framework.Translation.Translate.This("could not load jalteza.core lib"));
            cParams.ReferencedAssemblies.Add(jalteZaFrameworkLibAssembly.Location);


            jalteZaFrameworkLibAssembly = AssemblyHandling.TryLoad("JalteZa.Framework");
            if (jalteZaFrameworkLibAssembly == null)
                throw new Exception(JalteZa.Framework.Translation.Translate.This("could not load jalteza.framework lib"));
            cParams.ReferencedAssemblies.Add(jalteZaFrameworkLibAssembly.Location);

            cParams.ReferencedAssemblies.Add("System.dll");
            cParams.ReferencedAssemblies.Add("System.Web.dll");

            //ADD the referenced dlls for application code
            foreach (JalteZaAssemblyInfo assInfo in project.GetDynamicAssemblies())
            {
                Assembly ass = assInfo.AssemblyData;
                // Assemblies with no file on disk, such as ones loaded from bytes, are skipped
                // because the compiler needs a path. Generated code that uses their types will
                // then fail to compile.
                if (ass.Location != null && File.Exists(ass.Location))
                {
                    cParams.ReferencedAssemblies.Add(ass.Location);
                }
            }

            // The DLL is named after className and written to bin. Regenerating overwrites it, and
            // the compile fails if that file is in use.
            cParams.OutputAssembly = bindir + Path.DirectorySeparatorChar + Path.DirectorySeparatorChar + className + ".dll";

            //compile it
            CompilerResults results = codeProvider.CompileAssemblyFromFile(cParams, (String[])createdFiles.ToArray(typeof(String)));

            //check for compile errors
            if (results.Errors.HasErrors)
            {
                // The message lists every source file in the failed compile. Each compiler error
                // is added to the thrown text and also logged on its own line. Warnings alone
                // do not make this throw.
                String errors = String.Format(JalteZa.Framework.Translation.Translate.This("Error List of compilation") + " {0}:\n", String.Join("; ", createdFiles.ToArray(typeof(string)) as string[]));
                log.LogError(null, errors);
                foreach (System.CodeDom.Compiler.CompilerError error in results.Errors)
                {
                    errors += error.ErrorNumber.ToString() + "     " + error.ErrorText + "\n";
                    log.LogError(null, error.ErrorNumber.ToString() + "     " + error.ErrorText);
                }
                
                throw new Exception(errors);
            }

        }

		/// <summary>
		/// Create the main .asmx file
		/// </summary>
		/// <param name="directory"></param>
		/// <param name="className"></param>
		/// <param name="nameSpaceName"></param>
		private void CreateASMXPage(string directory, string className, string nameSpaceName)
		{
			// FileMode.Create truncates any existing .asmx with the same name.
			Stream fs = File.Open(directory + Path.DirectorySeparatorChar + Path.DirectorySeparatorChar + className + ".asmx", FileMode.Create);
			StreamWriter sw = new StreamWriter(fs);			

			// The Class attribute must match the namespace and class of the compiled service, so
			// both values must be the same ones passed to Generate.
			string asmx = "<%@ WebService Language=\"c#\" Codebehind=\"" + className + ".asmx.cs\" Class=\"" + nameSpaceName + "." + className + "\" %>";

			sw.WriteLine(asmx);
			sw.Close();
			fs.Close();
		}

	}
}
