/*
 * Generates and compiles the autoload web service for a forms dialog project. When
 * generateAutoLoad is true, the NVelocity generator writes a service source for the project's main
 * file that names DialogExecutionEngine. That source is compiled into the bin folder under the
 * directory, and the assembly is named after the project's primary form. When generateAutoLoad is
 * false, only the directory and its bin folder are created. Compilation references the web
 * services, system, core and framework assemblies plus any dynamic project assembly found on disk.
 * A compiler error ends in a BusinessRuleException that lists every compiler message.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Collections;
using System.IO;
using NVelocity.App;
using System.Web.Services;
using System.Web.UI;
using JalteZa.Core.Models.NVelocityGenerate;
using Microsoft.CSharp;
using JalteZa.Framework;
using JalteZa.Framework.Loader;

namespace JalteZa.Core.Models.Dialog
{
    public class FormsDialogWebserviceGenerator
    {
        /// <summary>
        /// Shared logger used to report where the autoload service source was written.
        /// </summary>
        static private Log log = new Log("JalteZa.Core.Generator"); 

        /// <summary>
        /// Generate the webservice for an autoload or non-autoload page
        /// </summary>
        /// <param name="directory"></param>
        /// <param name="project"></param>
        /// <param name="generateAutoLoad"></param>
        public static void Generate(string directory, FormsDialogProject project, bool generateAutoLoad)
        {
            Directory.CreateDirectory(directory);
            String bin_Directory = directory + Path.DirectorySeparatorChar + Path.DirectorySeparatorChar + "bin";
            Directory.CreateDirectory(bin_Directory);

            ArrayList compileFiles = new ArrayList();

            if (generateAutoLoad)
            {
                // Only the main file's name, without its directory, and the engine's full type
                // name are handed to the template generator.
                FileInfo autoLoadWebService = NVelocityWebServiceGenerator.GenerateAutoLoadService(directory, project.MainFile.Name, typeof(DialogExecutionEngine).FullName);
                compileFiles.Add(autoLoadWebService.FullName);
                log.LogInfo(null, "AutoLoad webservice generated to " + autoLoadWebService.FullName);
            }

            // The list is only non-empty when autoload generation was requested, so a false flag
            // skips compilation entirely.
            if (compileFiles.Count > 0)
            {
                CompilerParameters compile_parameter = new CompilerParameters();
                compile_parameter.ReferencedAssemblies.Add("System.Web.Services.dll");

                // TryLoad gives null when the assembly cannot be loaded, and generation then stops
                // before anything is compiled.
                Assembly core_assembly = AssemblyHandling.TryLoad("JalteZa.Core");
                if ( core_assembly == null )
                    throw new Exception("could not load jalteza.core lib");
                compile_parameter.ReferencedAssemblies.Add(core_assembly.Location);

                Assembly logrun_assembly = AssemblyHandling.TryLoad("JalteZa.Framework");
                if ( logrun_assembly == null )
                    throw new Exception("could not load jalteza.framework lib");

                compile_parameter.ReferencedAssemblies.Add(logrun_assembly.Location);

                compile_parameter.ReferencedAssemblies.Add("System.dll");
                compile_parameter.ReferencedAssemblies.Add("System.Web.dll");

                // A dynamic assembly is referenced only when it has a location that exists as a
                // file, since the compiler needs a path.
                foreach (JalteZaAssemblyInfo assembly in project.GetDynamicAssemblies())
                {
                    Assembly a = assembly.AssemblyData;
                    if ( a.Location != null &&
                         File.Exists(a.Location) )
                    {
                        compile_parameter.ReferencedAssemblies.Add(a.Location);
                    }
                }
                CSharpCodeProvider CompilerProvider = new CSharpCodeProvider();

                // The path is rebuilt from directory rather than from bin_Directory, but it points
                // into the same bin folder. A primary form "composer.aspx" would give
                // "composer.aspx.dll".
                compile_parameter.OutputAssembly = directory + Path.DirectorySeparatorChar + Path.DirectorySeparatorChar + "bin" + Path.DirectorySeparatorChar + Path.DirectorySeparatorChar + project.GetPrimaryFormName() + ".dll";
                CompilerResults results = CompilerProvider.CompileAssemblyFromFile(compile_parameter, (String[])compileFiles.ToArray(typeof(string)));

                // Errors also holds warnings; only real errors abort the generation.
                if (results.Errors.HasErrors)
                {
                    string error_string = string.Format("Error List of compilation: ");
                    foreach (CompilerError error in results.Errors)
                    {
                        // Warnings are listed alongside errors in the message, each formatted as
                        // file name, ": ", number, five spaces, text and "; ".
                        error_string = error_string + error.FileName + ": " + error.ErrorNumber.ToString() + "     " + error.ErrorText + "; ";
                    }
                    throw new BusinessRuleException(error_string);
                }
            }
        }
    }
}
