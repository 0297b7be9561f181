/*
 * Writes web service source files for run-time defined dialog components, then compiles them into
 * one assembly in a bin folder under the given directory. The project-wide Generate gathers every
 * IRunTimeDefinedDialogComponent from all of the project's models and names the assembly after the
 * primary form. The single-component overload compiles one component and names the assembly after
 * its web service name. Both go through CompileFiles, which references the web services, system,
 * core and framework assemblies plus the project's dynamic assemblies that exist on disk. Any
 * compiler error there raises a BusinessRuleException that lists the compiler messages.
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
    public class DialogWebserviceGenerator
    {
        public static void Generate(string directory, AbstractOrchestrationProject project)
        {
            Directory.CreateDirectory(directory);
            String bin_Directory = directory + Path.DirectorySeparatorChar + Path.DirectorySeparatorChar + "bin";
            Directory.CreateDirectory(bin_Directory);

            ArrayList compileFiles = new ArrayList();

            ArrayList allComponents = new ArrayList();

            foreach ( Model model in project.ProjectSetupData.Models )
            {
                IComponentModel comp_model = project.GetComponentModel(model);
                // The search is by interface type, so components of any concrete class that
                // implement it are returned, and results from all models are merged into one list.
                IOrchestrationComponent[] foundComponents = comp_model.FindComponentsByType(typeof(IRunTimeDefinedDialogComponent));

                allComponents.AddRange(foundComponents);
            }

            // Each collected component gets its own generated source file, and all of these files
            // end up in the same assembly.
            foreach (IRunTimeDefinedDialogComponent component in allComponents)
            {
                FileInfo fi = NVelocityWebServiceGenerator.GenerateRuntimeDefinedDialogComponentWebService(directory, component);
                compileFiles.Add(fi.FullName);
            }

            // The project must be a DialogProject, or the cast throws. Its primary form name
            // becomes the assembly name, so "composer.aspx" gives "composer.aspx.dll".
            CompileFiles(bin_Directory, project, compileFiles, ((DialogProject)project).GetPrimaryFormName());
        }

        private static void CompileFiles(string bin_Directory, AbstractOrchestrationProject project, ArrayList compileFiles, string dllName)
        {
            // With no files to compile, for example when no model has a run-time defined
            // component, nothing is compiled and no assembly is written, without any error.
            if (compileFiles.Count > 0)
            {
                CompilerParameters compile_parameter = new CompilerParameters();
                compile_parameter.ReferencedAssemblies.Add("System.Web.Services.dll");

                Assembly core_assembly = AssemblyHandling.TryLoad("JalteZa.Core");
                if (core_assembly == null)
                    throw new Exception("could not load jalteza.core lib");
                compile_parameter.ReferencedAssemblies.Add(core_assembly.Location);

                Assembly logrun_assembly = AssemblyHandling.TryLoad("JalteZa.Framework");
                if (logrun_assembly == null)
                    throw new Exception("could not load jalteza.framework lib");

                compile_parameter.ReferencedAssemblies.Add(logrun_assembly.Location);

                compile_parameter.ReferencedAssemblies.Add("System.dll");
                compile_parameter.ReferencedAssemblies.Add("System.Web.dll");

                // Only dynamic assemblies with an existing file can be referenced by the compiler;
                // assemblies without a file location are skipped.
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

                // The output goes into the bin directory created by the caller, named dllName plus
                // ".dll".
                compile_parameter.OutputAssembly = bin_Directory + Path.DirectorySeparatorChar + Path.DirectorySeparatorChar + dllName + ".dll";
                CompilerResults results = CompilerProvider.CompileAssemblyFromFile(compile_parameter, (String[])compileFiles.ToArray(typeof(string)));

                // Errors also holds warnings; only real errors abort with the exception.
                if (results.Errors.HasErrors)
                {
                    string error_string = string.Format("Error List of compilation: ");
                    foreach (CompilerError error in results.Errors)
                    {
                        // Every entry, warnings included, is appended as file name, ": ", error
                        // number, five spaces, text and "; ". For example, "a.cs: CS1002     ;
                        // expected; ".
                        error_string = error_string + error.FileName + ": " + error.ErrorNumber.ToString() + "     " + error.ErrorText + "; ";
                    }
                    throw new BusinessRuleException(error_string);
                }
            }
        }

        /// <summary>
        /// Compiles the service for one component only, so a WebServiceName of "OrderService"
        /// produces OrderService.dll in the bin folder.
        /// </summary>
        public static void Generate(string directory, AbstractOrchestrationProject project, IRunTimeDefinedDialogComponent component)
        {
            Directory.CreateDirectory(directory);
            String bin_Directory = directory + Path.DirectorySeparatorChar + Path.DirectorySeparatorChar + "bin";
            Directory.CreateDirectory(bin_Directory);

            ArrayList compileFiles = new ArrayList();

            FileInfo fi = NVelocityWebServiceGenerator.GenerateRuntimeDefinedDialogComponentWebService(directory, component);
            compileFiles.Add(fi.FullName);

            CompileFiles(bin_Directory, project, compileFiles, component.WebServiceName);
        }



    }
}
