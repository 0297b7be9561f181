/*
 * Writes the source for a generated web service and compiles it into an assembly on disk. Generate
 * checks the project's inputs and outputs, has NVelocityWebServiceGenerator write the main service
 * file and, if asked, an auto-load service file. It then compiles those files with the C# code
 * provider into bin under the target directory, and throws with every compiler error if the build
 * fails. The other static helpers build CodeDOM pieces that are meant to go together: a namespace
 * holding a public WebService class, a cached GetEngine method, a struct for several outputs, and
 * a WebMethod whose generated body calls GetEngine and fills that struct.
 */
using System;
using System.CodeDom.Compiler;
using JalteZa.Core.Data;
using JalteZa.Core.Models.NVelocityGenerate;
using System.IO;
using System.Security;
using Microsoft.CSharp;
using System.Collections.Generic;
using JalteZa.Framework.Translation;
using JalteZa.Framework;
using System.Reflection;
using System.Web.Services;
using JalteZa.Core;
using JalteZa.Framework.Loader;
using JalteZa.Core.Models.Brivoron;
using System.CodeDom;

namespace JalteZa.Core.Models.Brivoron
{
	public class BrivoronWebserviceGenerator
	{
        /// <summary>
        /// Shared by every call; errors and debug output from compilation go here.
        /// </summary>
        static Log log = new Log("JalteZa.Core.Generator");
		/// <summary>
		/// The assembly is only written to disk, nothing is returned, and an exception is thrown on
		/// validation, reference-loading or compile failure.
		/// </summary>
		public static void Generate(AbstractOrchestrationProject project, string directory, string className, string executeName, string projectFileName, string nameSpaceName, string URL, string serviceReturnClassName, bool generateAutoLoad, bool includeDebuggingArtifacts)
		{
            // The project is checked first, because the next checks dereference it to reach the
            // primary component model's input and output data.
            if (project == null) throw new Exception(Translate.This("project cannot be null"));
            if (project.GetPrimaryComponentModel().InputData == null) throw new Exception(Translate.This("inputs cannot be null"));
            if (project.GetPrimaryComponentModel().OutputData == null) throw new Exception(Translate.This("outputs cannot be null"));
			if (nameSpaceName == null) throw new Exception(Translate.This("namespace cannot be null"));
			

			//make sure the directory is there
			Directory.CreateDirectory(directory);
			// The compiled DLL is written into this bin folder, so it is created before compiling.
			string directoryToPlaceCompiledAssembly = directory + Path.DirectorySeparatorChar + Path.DirectorySeparatorChar + "bin";
			Directory.CreateDirectory(directoryToPlaceCompiledAssembly);
			// The provider compiles the generated source files from disk, not from in-memory
			// CodeDOM.
			CSharpCodeProvider codeProvider = new CSharpCodeProvider();
			string toCompile = String.Empty; 

			List<string> files = new List<string>();
			// The main service file is always generated and compiled, and comes first in the file
			// list.
			FileInfo f = NVelocityWebServiceGenerator.GenerateBrivoronMainWebService(project, directory, className, executeName, projectFileName, nameSpaceName, URL, serviceReturnClassName, includeDebuggingArtifacts);
			files.Add(f.FullName);


			// The auto-load service gets the project's main file name and the engine type's full
			// name, and is compiled into the same assembly as the main service.
			if (generateAutoLoad)
			{
				//lets make a generic autoloading webservice at the same time, but only though if its asked for
				FileInfo f1 = NVelocityWebServiceGenerator.GenerateAutoLoadService(directory, project.MainFile.Name, typeof(BrivoronExecutionEngine).FullName);
				files.Add(f1.FullName);
                log.LogInfo(null, "AutoLoad webservice generated to " + f1.FullName);
			}

			CompilerParameters cp = new CompilerParameters();

			// Needed for the WebService and WebMethod types that the generated classes use.
			cp.ReferencedAssemblies.Add("System.Web.Services.dll");

			// The generated code uses types from JalteZa.Core and JalteZa.Framework. Their on-disk
			// locations are referenced so the compiler resolves the same builds that are loaded
			// here.
			Assembly a = AssemblyHandling.TryLoad("JalteZa.Core");
			// If either core library cannot be loaded, the method stops here before anything is
			// compiled.
			if (a == null) throw new Exception(Translate.This("could not load jalteza.core lib"));
			cp.ReferencedAssemblies.Add(a.Location);

            a = AssemblyHandling.TryLoad("JalteZa.Framework");
            if (a == null) throw new Exception(Translate.This("could not load jalteza.framework lib"));
            cp.ReferencedAssemblies.Add(a.Location);

			//this is what the code uses so we need it to load the output assembly
			cp.ReferencedAssemblies.Add("System.dll");


			//PREPARE TO compile this project

			//pull in all the loaded assemblies we might need for all our plugin components
			foreach (JalteZaAssemblyInfo assInfo in project.GetDynamicAssemblies())
			{
				// A dynamic assembly is referenced only if it has a location that exists on disk.
				// Otherwise it is skipped, and that is logged only at debug level.
				Assembly path = assInfo.AssemblyData;
                if (path.Location != null && File.Exists(path.Location))
				{
					cp.ReferencedAssemblies.Add(path.Location);
					if (log.IsDebugEnabled)
					{
                        log.LogDebug(null, "loading assembly " + path.FullName);
						
					}
				}
				else
				{
					
					if (log.IsDebugEnabled)
					{
                        log.LogDebug(null, "could not load assembly " + path.FullName);
                        log.LogDebug(null, "could not load assembly " + path.Location);
						
					}
				}
			}

			//set up the parameters
			cp.OutputAssembly = directoryToPlaceCompiledAssembly + Path.DirectorySeparatorChar + Path.DirectorySeparatorChar + className + ".dll";


			//go compile the file and then return back a reference to the assembly that was compiled.
			CompilerResults result = codeProvider.CompileAssemblyFromFile(cp, files.ToArray());

			//did it work?
			if (result.Errors.HasErrors)
			{
                // Only errors trigger this branch, so warnings alone do not stop the build. Each
                // error line is logged and also appended to the message, so the exception text
                // holds the full list.
                string sb = String.Format(Translate.This("Error List of compilation") + " :\n");
				
                log.LogError(null,sb);
				foreach (CompilerError err in result.Errors)
				{
                    sb += err.FileName + "\t" + err.ErrorNumber.ToString() + "     " + err.ErrorText + "\n";
					log.LogError(null, err.FileName + "\t" + err.ErrorNumber.ToString() + "     " + err.ErrorText);
				}
				throw new Exception(sb.ToString());
			}
			//this is now all done.
		}

		/// <summary>
		/// Writes className.asmx into the directory, overwriting any existing file, with a
		/// WebService directive whose code-behind is className.asmx.cs.
		/// </summary>
		private static void CreateASMXPage(string directory, string className, string nameSpaceName)
		{
			//system.io.file
			Stream fs = File.Open(directory + Path.DirectorySeparatorChar + Path.DirectorySeparatorChar + className + ".asmx", FileMode.Create);
			//create a stream writer
			StreamWriter sw = new StreamWriter(fs);

			// For example, className "Orders" and namespace "Gen.Svc" give
			// Codebehind="Orders.asmx.cs" and Class="Gen.Svc.Orders", so the class must exist
			// under that full name.
			string line = "<%@ WebService Language=\"c#\" Codebehind=\"" +className+".asmx.cs\" Class=\"" + nameSpaceName + "." + className + "\" %>";

			sw.WriteLine(line);

			sw.Close();
            fs.Close();
		}

		/// <summary>
		/// Adds the namespace to the unit and hands back the empty public class through
		/// typeDeclaration, so the caller can add members built by the other helpers. The imports
		/// let the generated snippets name types such as FileInfo, Path and BrivoronExecutionEngine
		/// without qualification.
		/// </summary>
		private static CodeNamespace SetupHeaderInfo(string nameSpaceName, CodeCompileUnit unit, string className, string URL, out CodeTypeDeclaration typeDeclaration)
		{
			CodeNamespace ns = new CodeNamespace(nameSpaceName);
			unit.Namespaces.Add(ns);
			ns.Imports.Add(new CodeNamespaceImport("System"));
			ns.Imports.Add(new CodeNamespaceImport("System.IO"));
			ns.Imports.Add(new CodeNamespaceImport("JalteZa.Core"));
			ns.Imports.Add(new CodeNamespaceImport("JalteZa.Core.Data"));
            ns.Imports.Add(new CodeNamespaceImport("JalteZa.Core.Models.Brivoron"));
			ns.Imports.Add(new CodeNamespaceImport("System.Web.Services"));

			typeDeclaration = new CodeTypeDeclaration(className);
			typeDeclaration.BaseTypes.Add(typeof(WebService));
			typeDeclaration.IsClass = true;
			typeDeclaration.TypeAttributes = TypeAttributes.Public;

			// With no URL, a plain [WebService] attribute is emitted. Otherwise the URL is pasted
			// verbatim inside quotes as the Namespace argument.
			if (URL == null)
				typeDeclaration.CustomAttributes.Add(new CodeAttributeDeclaration("WebService"));
			else

				typeDeclaration.CustomAttributes.Add(new CodeAttributeDeclaration("WebService", new CodeAttributeArgument("Namespace", new CodeSnippetExpression("\"" + URL + "\""))));

			return ns;
		}

		/// <summary>
		/// Builds a public GetEngine that creates the BrivoronExecutionEngine once, with a double
		/// check around lock(this), and caches it in a field named engine that the generated class
		/// must declare. The engine reads projectFileName resolved against the application's base
		/// directory.
		/// </summary>
		private static CodeMemberMethod GetEngineMethod(string projectFileName)
		{
            CodeMemberMethod method = new CodeMemberMethod();
			method.Name = "GetEngine";
			method.ReturnType = new CodeTypeReference("BrivoronExecutionEngine");
			method.Attributes = MemberAttributes.Public;

            string expr = "\"" + projectFileName + "\"";
            // The two snippets together form one block of code: this one opens the braces that the
            // next one closes. They must stay together and in this order.
            method.Statements.Add(new CodeSnippetExpression("if(engine==null) \n { \n lock(this) \n { \n if(engine==null) \n { \n engine = new BrivoronExecutionEngine(new FileInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, " + expr + ")))"));
			method.Statements.Add(new CodeSnippetExpression("\n } \n } \n } \n return engine"));
			return method;
		}

		/// <summary>
		/// Makes a public struct with one public field per output, named after the output. For
		/// example, outputs total (System.Int32) and items (array of System.String) give fields
		/// System.Int32 total and System.String[] items.
		/// </summary>
		public static CodeTypeDeclaration BuildReturnType(string serviceReturnClassName, DataDefinitionCollection outputs)
		{
            CodeTypeDeclaration result = new CodeTypeDeclaration();
            result.IsStruct = true;
            result.Name = serviceReturnClassName;
            result.TypeAttributes = System.Reflection.TypeAttributes.Public;
			
			
			foreach (DataDefinition def in outputs )
			{
                //HACK FOR DEC-868.
                CodeMemberField f;
                if (def.IsArray) f = new CodeMemberField(def.DataType.FullName + "[]", def.Name);
                else
				f = new CodeMemberField(def.DataType.FullName, def.Name);
				f.Attributes = MemberAttributes.Public;
				result.Members.Add(f);
			}

			return result;
		}
		
		/// <summary>
		/// Builds the public WebMethod, also marked with the trace-logging attribute, and adds it
		/// to typeDeclaration. Its generated body copies the parameters into OrchestrationData,
		/// runs the engine and maps the returned data back to the method's return type.
		/// </summary>
		public static void BuildMethod(string executeName, string forModel, DataDefinitionCollection inputs, DataDefinitionCollection outputs, String serviceReturnClassName, CodeTypeDeclaration typeDeclaration)
		{
            CodeMemberMethod method = new CodeMemberMethod();


			//make a bunch of fileds to hold all the information
			method.Name = executeName;
			method.Attributes = MemberAttributes.Public;
			
			method.CustomAttributes.Add(new CodeAttributeDeclaration("WebMethod"));

			method.CustomAttributes.Add(new CodeAttributeDeclaration("JalteZa.Framework.LogTraceExtensionAttribute"));
		
		
			//need to create all the parameters
			foreach (object o in inputs)
			{
				DataDefinition d = (DataDefinition)o;
				
				// Parameter types come from DataType.ToString(), with "[]" appended for array
				// inputs.
				string typeName = (d.DataType.ToString());
				if (d.IsArray)
					typeName += "[]";
				
				//let's put the name of the data type in there.
				CodeParameterDeclarationExpression expr = new CodeParameterDeclarationExpression(typeName, d.Name);
				method.Parameters.Add(expr);
			}

			// Zero outputs give void, one output gives that output's type, and more than one gives
			// the struct named serviceReturnClassName, which must be built with BuildReturnType
			// from the same outputs.
			if (outputs.Count == 0)
			{
				//nothing fancy to do.
				method.ReturnType = new CodeTypeReference(typeof(void));
			}
			else if (outputs.Count == 1)
			{
				if (outputs[0].IsArray)
				{
					method.ReturnType = new CodeTypeReference(outputs[0].DataType.FullName + "[]");
				}
				else
				{
					method.ReturnType = new CodeTypeReference(outputs[0].DataType.FullName);
				}
			}
			//this is the complex case, as we need to make a struct
			else
			{				
				method.ReturnType = new CodeTypeReference(serviceReturnClassName);
			}


			//then we also must emit some register data code into it.

			method.Statements.Add(new CodeVariableDeclarationStatement(typeof(OrchestrationData), "__lb__data", new CodeObjectCreateExpression(typeof(OrchestrationData))));

			//load in all the data we will need for the service
			foreach (CodeParameterDeclarationExpression expr in method.Parameters)
			{
				//__lb__data["blah"] = blah;
				method.Statements.Add(new CodeAssignStatement(new CodeArrayIndexerExpression(new CodeSnippetExpression("__lb__data"), new CodeSnippetExpression("\"" + expr.Name + "\"")), new CodeSnippetExpression(expr.Name)));
			}

			// The generated code calls GetEngine on the same instance, so the class also needs the
			// method from GetEngineMethod.
			method.Statements.Add(new CodeVariableDeclarationStatement(typeof(BrivoronExecutionEngine).Name, "__lb__engine", new CodeMethodInvokeExpression(null, "GetEngine")));

			
			// A non-null forModel is passed to Start as a second, quoted string argument. The
			// result is kept in __lb__returnData only when there are outputs to read back.
			if (forModel == null)
			{
				//then we use the defaults
				if (outputs.Count > 0)
				{
                    method.Statements.Add(new CodeVariableDeclarationStatement(typeof(IData).Name, "__lb__returnData", new CodeMethodInvokeExpression(new CodeSnippetExpression("__lb__engine"), "Start", new CodeSnippetExpression("__lb__data"))));
				}
				else
				{
					method.Statements.Add(new CodeMethodInvokeExpression(new CodeSnippetExpression("__lb__engine"), "Start", new CodeSnippetExpression("__lb__data")));
				}
			}
			else
			{

				if (outputs.Count > 0)
				{
					method.Statements.Add(new CodeVariableDeclarationStatement(typeof(IData).Name, "__lb__returnData", new CodeMethodInvokeExpression(new CodeSnippetExpression("__lb__engine"), "Start", new CodeSnippetExpression("__lb__data, \"" + forModel + "\""))));
				}
				else
				{
					method.Statements.Add(new CodeMethodInvokeExpression(new CodeSnippetExpression("__lb__engine"), "Start", new CodeSnippetExpression("__lb__data, \"" + forModel + "\"")));
				}
			}


			// The method is added before its return statements are appended. Those later
			// statements still land in it, since the same object is modified.
			typeDeclaration.Members.Add(method);

			//handle return values
			if (outputs.Count == 1)
			{
				if (outputs[0].IsArray)
				{
					// For a single output named total of type System.Int32, this emits
					// System.Int32 return_total = (System.Int32)__lb__returnData["total"];
					// followed by return return_total;.
					method.Statements.Add(new CodeVariableDeclarationStatement(outputs[0].DataType.FullName + "[]", "return_" + outputs[0].Name, new CodeSnippetExpression("(" + outputs[0].DataType.FullName + "[])__lb__returnData[\"" + outputs[0].Name + "\"]")));
					method.Statements.Add(new CodeMethodReturnStatement(new CodeSnippetExpression("return_" + outputs[0].Name)));
				}
				else
				{
					method.Statements.Add(new CodeVariableDeclarationStatement(outputs[0].DataType, "return_" + outputs[0].Name, new CodeSnippetExpression("(" + outputs[0].DataType.FullName + ")__lb__returnData[\"" + outputs[0].Name + "\"]")));
					method.Statements.Add(new CodeMethodReturnStatement(new CodeSnippetExpression("return_" + outputs[0].Name)));
				}
			}
			else if (outputs.Count > 1)
			{
				//make a variable to hold it all.
				method.Statements.Add(new CodeVariableDeclarationStatement(serviceReturnClassName, "__lb__returnVal", new CodeObjectCreateExpression(serviceReturnClassName)));

				//fill it in with the data.
				foreach (object o in outputs)
				{
					// Each struct field is filled by casting the returned value stored under the
					// output's name. This relies on the field names matching the output names,
					// which BuildReturnType produces.
					DataDefinition d = (DataDefinition)o;

					if (d.IsArray)
					{
						method.Statements.Add(new CodeAssignStatement(new CodeFieldReferenceExpression(new CodeSnippetExpression("__lb__returnVal"), (d.Name)), new CodeSnippetExpression("(" + d.DataType.FullName + "[])__lb__returnData[\"" + d.Name + "\"]")));
					}
					else
					{
						method.Statements.Add(new CodeAssignStatement(new CodeFieldReferenceExpression(new CodeSnippetExpression("__lb__returnVal"), (d.Name)), new CodeSnippetExpression("(" + d.DataType.FullName + ")__lb__returnData[\"" + d.Name + "\"]")));
					}
				}

				//return it.
				method.Statements.Add(new CodeMethodReturnStatement(new CodeSnippetExpression("__lb__returnVal")));
			}
		}		
	}
}
