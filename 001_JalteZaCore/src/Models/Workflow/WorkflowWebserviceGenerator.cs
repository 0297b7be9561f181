/*
 * Generates the web service layer for a workflow project and compiles it into one assembly.
 * Generate checks its arguments and writes the main service source through the template generator.
 * It then writes a source for every workflow component, for each runtime-defined component that is
 * exposed as a web service, and, if asked, for the auto-invoke, auto-start and auto-load services.
 * Every path goes into one list, and that list is compiled into a DLL in a bin subfolder. The
 * private CodeDOM builders emit the same kind of WebService classes directly, along with an .asmx
 * page for each. Their generated methods reach the runtime through
 * WorkflowExecutionEngine.GetEngine() and the shared CurrentProjectHolder.
 */
using System;
using System.Collections;
using System.IO;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Reflection;
using Microsoft.CSharp;
using JalteZa.Core.Data;
using JalteZa.Core.ExecutionEngine;
using JalteZa.Core.Models.NVelocityGenerate;
using JalteZa.Framework;
using JalteZa.Framework.Translation;
using JalteZa.Framework.Loader;

namespace JalteZa.Core.Models.Workflow
{
	/// <summary>
	/// Turns a workflow project into web service source files and compiles them. The public static
	/// names below are shared between this generator, the template generator and callers, so the
	/// generated web methods and parameters can be found by name.
	/// </summary>
	public class WorkflowWebserviceGenerator
	{
		/// <summary>
		/// Name of the generated web method that processes timeouts and escalations. Generate also
		/// passes it to the auto-invoke service, which uses it as the method to call.
		/// </summary>
		public static string CHECK_TIMEOUT_METHOD_NAME="CheckTimeoutsAndEscalations";
		public static string TRACK_STATUS_METHOD_NAME="TrackStatus";
		/// <summary>
		/// Parameter name for the tracking id in the status, task-query, abort and start-with-id
		/// methods. BuildStartWorkflowMethodWithID matches on this exact name to keep the parameter
		/// out of the workflow data.
		/// </summary>
		public static string TRACK_STATUS_PARM_NAME="workflowTrackingId";
		public static string GET_CURRENT_TASK_IDS_FROM_TRACKING_ID="GetCurrentWorkflowTaskIDs";
		public static string GET_CURRENT_TASKS_FROM_TRACKING_ID="GetCurrentWorkflowTasks";
		/// <summary>
		/// Appended to the execute name for the start variant that takes a caller-supplied tracking
		/// id. For example, "Execute" becomes "ExecuteWithWorkflowTrackingID".
		/// </summary>
		public static string METHOD_SUFFIX_FOR_IDs="WithWorkflowTrackingID";
		public static string ABORT_WORKFLOW_PROCESS="AbortWorkflowProcess";
		public static string CHECK_AUTOSTART_METHOD_NAME = "CheckAutoStart";


		/// <summary>
		/// One logger shared by all generation runs. Only the main service message checks
		/// IsInfoEnabled first.
		/// </summary>
		private static Log log=new Log("JalteZa.Core.Generator");

		public WorkflowWebserviceGenerator() {

		}

		/// <summary>
		/// Output directories are created if missing, and existing files of the same names are
		/// overwritten. When generateAutoStart is set, project.DeploymentInfoObject must be a
		/// WorkflowDeploymentInfo, or the cast throws. Compilation errors are collected into one
		/// BusinessRuleException and thrown after the sources have been written.
		/// </summary>
		public static void Generate(string directory, string className, string executeName, DataDefinitionCollection inputs, string nameSpaceName, string URL, WorkflowProject project, 
			bool allowExternalTrackingID,
			bool allowWorkflowAbortions,
			bool allowAutoStart,
			bool generateAutoInvoke,
			bool generateAutoStart,
			bool generateAutoLoad,
			bool includeDebuggingArtifacts,
			bool allowProcessID) {

			// A null inputs collection is rejected before any directory or file is touched.
			if (inputs==null) {
				throw new Exception(Translate.This("inputs cannot be null"));
			}
			if (nameSpaceName==null) {
				throw new Exception(Translate.This("namespace cannot be null"));
			}
			// An empty namespace gets the same message as a null one, because the generated
			// classes need a non-empty namespace.
			if (nameSpaceName.Length==0) {
				throw new Exception(Translate.This("namespace cannot be null"));
			}

			//----------------------------------------------------------------------
			System.IO.Directory.CreateDirectory(directory);

			// The compiled assembly goes into a bin folder under the output directory. The folder
			// is created here so that OutputAssembly points at a path that exists.
			string compileDirectory=directory+System.IO.Path.DirectorySeparatorChar+System.IO.Path.DirectorySeparatorChar+"bin";
			System.IO.Directory.CreateDirectory(compileDirectory);


			FileInfo file=null;

			// The main service is generated first. Its FullName starts the list of sources to
			// compile and is also used in the log message.
			file = NVelocityWebServiceGenerator.GenerateWorkFlowMainWebService(project,directory,className,
				executeName,
				inputs,
				nameSpaceName,
				URL,
				allowExternalTrackingID,
				allowWorkflowAbortions,
				allowAutoStart,
				includeDebuggingArtifacts,
				allowProcessID);

			// Collects the full path of every generated .cs file. All of them are compiled
			// together in one call, so they end up in a single assembly.
			ArrayList fileList=new ArrayList();
			fileList.Add(file.FullName);
			
			if (log.IsInfoEnabled) 
				log.LogInfo(null, "Main webservice generated to "+file.FullName);

			ArrayList allWorkflowComponents=new ArrayList();
			ArrayList allRuntimeComponents=new ArrayList();

			// Components from every model are gathered before any are generated. Workflow and
			// runtime-defined components are kept in separate lists because they go through
			// different generators.
			foreach(Model model in project.ProjectSetupData.Models) {
				IComponentModel compModel=project.GetComponentModel(model);
				IOrchestrationComponent[] workflowComps=compModel.FindComponentsByType(typeof(IWorkflowComponent));
				allWorkflowComponents.AddRange(workflowComps);

				// Runtime-defined components are looked up separately from plain workflow
				// components. Below, only those with ExposeAsWebservice set get a service.
				IOrchestrationComponent[] runtimeComps=compModel.FindComponentsByType(typeof(IRuntimeDefinedWorkflowComponent));
				allRuntimeComponents.AddRange(runtimeComps);
			}
			
			// Each workflow component gets its own service file in the same directory and
			// namespace as the main service.
			foreach(IWorkflowComponent wfCompent in allWorkflowComponents) {
				file=null;
				file=NVelocityWebServiceGenerator.GenerateWorkflowComponentWebService
					(directory,wfCompent,URL,nameSpaceName);
				fileList.Add(file.FullName);
			}

			foreach(IRuntimeDefinedWorkflowComponent wfCompent in allRuntimeComponents) {
				if (wfCompent.ExposeAsWebservice) {
					file=NVelocityWebServiceGenerator.GenerateRuntimeDefinedWorkflowComponentWebService
						(directory,wfCompent,URL,nameSpaceName);
					fileList.Add(file.FullName);
				}
			}

			//generate auto invoke webservice

			if (generateAutoInvoke) {

				// The auto-invoke service is named WorkflowManagementService and is wired to the
				// timeout-check method name.
				file=NVelocityWebServiceGenerator.GenerateAutoInvokeDelegateService(directory,
					"WorkflowManagementService",CHECK_TIMEOUT_METHOD_NAME);
				fileList.Add(file.FullName);
				log.LogInfo(null, "AutoInvokeDelegate webservice generated to "+file.FullName);
			}

			if (generateAutoStart) {

				// A null compId tells the auto-start generator to use the primary model. Otherwise
				// ModelToAutoStartWith names the model to start.
				string compId=null;

				if (!((WorkflowDeploymentInfo)project.DeploymentInfoObject).AutoStartWithPrimaryModel)
					compId=((WorkflowDeploymentInfo)project.DeploymentInfoObject).ModelToAutoStartWith;

				file=NVelocityWebServiceGenerator.GenerateWorkFlowAutoStartService(directory,project.MainFile.Name,compId);
				fileList.Add(file.FullName);
				log.LogInfo(null, "AutoStart webservice generated to "+file.FullName);
			}

			if (generateAutoLoad) {
				// The auto-load service gets the full type name of the execution engine, not the
				// type itself.
				file=NVelocityWebServiceGenerator.GenerateAutoLoadService(directory,project.MainFile.Name,
					typeof(WorkflowExecutionEngine).FullName);
				fileList.Add(file.FullName);
				log.LogInfo(null, "AutoLoad webservice generated to "+file.FullName);
			}


			//------------------------------------------------------------------------
			// Compile the generated code
			//------------------------------------------------------------------------
			CompilerParameters compileParams=new CompilerParameters();
			// The generated code uses WebService types, the core and framework libraries, System
			// and System.Web, so each is referenced.
			compileParams.ReferencedAssemblies.Add("System.Web.Services.dll");

			// The core library is located by loading it and using its Location. If TryLoad returns
			// null, generation stops before compiling.
			System.Reflection.Assembly loadAssembly = JalteZa.Framework.Loader.AssemblyHandling.TryLoad("JalteZa.Core");
			if (loadAssembly==null) throw new Exception(Translate.This("could not load jalteza.core lib"));
			compileParams.ReferencedAssemblies.Add(loadAssembly.Location);

			loadAssembly = JalteZa.Framework.Loader.AssemblyHandling.TryLoad("JalteZa.Framework");
			if (loadAssembly==null) throw new Exception(Translate.This("could not load jalteza.framework lib"));
			compileParams.ReferencedAssemblies.Add(loadAssembly.Location);

			compileParams.ReferencedAssemblies.Add("System.dll");
			compileParams.ReferencedAssemblies.Add("System.Web.dll");


			// Dynamic project assemblies are referenced only when their Location is non-null and
			// the file exists on disk. Assemblies without a file are skipped.
			JalteZaAssemblyInfo[] dynamicAssemblies = project.GetDynamicAssemblies();
			foreach(JalteZaAssemblyInfo assInfo in dynamicAssemblies) {
				System.Reflection.Assembly ass = assInfo.AssemblyData;

				if (ass.Location!=null && System.IO.File.Exists(ass.Location)) {
					compileParams.ReferencedAssemblies.Add(ass.Location);
				}
			}

			CSharpCodeProvider compiler=new CSharpCodeProvider();
			
			// The DLL is named after className. For example, className "OrderFlow" gives
			// OrderFlow.dll under the bin folder.
			compileParams.OutputAssembly=compileDirectory
				+System.IO.Path.DirectorySeparatorChar
				+System.IO.Path.DirectorySeparatorChar+
				className+".dll";

			// Every file in fileList is compiled in a single pass. An error in any one file fails
			// the whole assembly.
			CompilerResults results=compiler.CompileAssemblyFromFile(compileParams,
				(string[])fileList.ToArray(typeof(string)));


			// Only errors throw; warnings alone leave HasErrors false. Each entry is appended as
			// file, number and text, ending with "; ", for example "Main.cs: CS0103     The name
			// 'x' does not exist; ".
			if (results.Errors.HasErrors) {
				string exText=Translate.This("Error List of compilation:");
				foreach (CompilerError error in results.Errors) {
					exText=exText+error.FileName+": "+error.ErrorNumber+"     "+error.ErrorText+"; ";
				}

				throw new BusinessRuleException(exText);
			}

		}

		/// <summary>
		/// Builds a WebService class for one component by reflecting over its public methods.
		/// Data-access methods become web methods that return the component's result. Response
		/// methods become web methods that can hand a result back to the engine. It writes
		/// WebServiceName.cs and WebServiceName.asmx and returns the .cs file.
		/// </summary>
		private FileInfo GenerateWebServiceForComponent(string directory, IWorkflowComponent wc,string URL, string nameSpaceName) {

			FileInfo file=new FileInfo(directory+System.IO.Path.DirectorySeparatorChar+System.IO.Path.DirectorySeparatorChar+
				wc.WebServiceName+".cs");

			// FileMode.Create replaces any existing file with the same service name.
			Stream fileOutput=File.Open(file.FullName,FileMode.Create);
			StreamWriter streamWriter=new StreamWriter(fileOutput);

			CSharpCodeProvider codeProvider=new CSharpCodeProvider();

			ICodeGenerator codeGenerator=codeProvider.CreateGenerator(streamWriter);

			CodeGeneratorOptions codeGeneratorOptions=new CodeGeneratorOptions();
							
			CodeCompileUnit codeCompileUnit=new CodeCompileUnit();
			CodeNamespace codeNameSpace=new CodeNamespace(nameSpaceName);
			

			codeCompileUnit.Namespaces.Add(codeNameSpace);

			codeCompileUnit.Namespaces.Add(codeNameSpace);

			AddImports(codeNameSpace);

			// The class is named after the component's WebServiceName and derives from WebService,
			// so ASP.NET can host it through the .asmx page.
			CodeTypeDeclaration codeTypeDeclaration=new CodeTypeDeclaration(wc.WebServiceName);
			codeTypeDeclaration.BaseTypes.Add(typeof(System.Web.Services.WebService));
			codeTypeDeclaration.IsClass=true;
			codeTypeDeclaration.TypeAttributes=TypeAttributes.Public;

			codeNameSpace.Types.Add(codeTypeDeclaration);

			// The XML namespace is chosen in this order: a WorkflowNamespaceURIAttribute on the
			// component type, then URL, then a bare WebService attribute. The value is inserted as
			// a quoted C# string literal.
			object[] ns_url_attributes=wc.GetType().GetCustomAttributes(
				typeof(WorkflowNamespaceURIAttribute),true);

			if (ns_url_attributes!=null && ns_url_attributes.Length>0) {
				codeTypeDeclaration.CustomAttributes.Add(new CodeAttributeDeclaration("WebService",
				new CodeAttributeArgument("Namespace", new CodeSnippetExpression("\""+((WorkflowNamespaceURIAttribute)ns_url_attributes[0]).Namepace+"\""))));
			} else {
				//Set the webservice GUID if present
				if(URL==null) {
					codeTypeDeclaration.CustomAttributes.Add(new CodeAttributeDeclaration("WebService"));
				} else {
					codeTypeDeclaration.CustomAttributes.Add(new CodeAttributeDeclaration("WebService",
						new CodeAttributeArgument("Namespace", new CodeSnippetExpression("\""+URL+"\""))));
				}
			}


			// GetMethods returns public methods, including inherited ones. A method carrying both
			// attributes is handled only as a data-access method, because that check comes first.
			MethodInfo[] methods=wc.GetType().GetMethods();
			
			foreach(MethodInfo method in methods) {

				object[] dmAttributes=method.GetCustomAttributes(
					typeof(WorkflowDataAccessMethodAttribute),true);

				if (dmAttributes!=null && dmAttributes.Length>0) {

					// Any validation reason aborts the whole generation with an exception naming
					// the method.
					InvalidReason [] reasons=WorkflowDataAccessMethodAttribute.Validate(wc,method);
					if (reasons!=null && reasons.Length>0) {
						throw new Exception(method.Name+" "+Translate.This("is not valid"));
					}

					CodeMemberMethod meth=new CodeMemberMethod();
					meth.Name=method.Name;
					meth.Attributes=MemberAttributes.Public;
					meth.CustomAttributes.Add(
						new CodeAttributeDeclaration("WebMethod"));
					meth.CustomAttributes.Add(
						new CodeAttributeDeclaration("JalteZa.Framework.LogTraceExtensionAttribute"));

					// Parameters named "data" and "workflowTrackingId" are left out of the web
					// signature, because the generated body fills them from the queue item.
					ParameterInfo[] parms=method.GetParameters();

					for (int i=0;i<parms.Length;i++) {
						ParameterInfo info=parms[i];

						if (info.Name.Equals("data") || info.Name.Equals("workflowTrackingId")) {
							continue;
						}

						CodeParameterDeclarationExpression param=
							new CodeParameterDeclarationExpression(info.ParameterType,info.Name);
						meth.Parameters.Add(param);
					}

					// The web method returns the same type as the component method, since its body
					// returns the component's result directly.
					meth.ReturnType=new CodeTypeReference(method.ReturnType);

					
					// The try block is emitted as raw snippet text. It is closed by the "} finally
					// {" and "}" snippets after the return, so the order of these Add calls forms
					// the block.
					meth.Statements.Add(new CodeSnippetStatement("try {"));

					// The shared project holder is set from the engine before the next statement
					// reads ServiceId from it.
					meth.Statements.Add(new CodeSnippetStatement("CurrentProjectHolder.GetInstance().Project = WorkflowExecutionEngine.GetEngine().Project;"));

					// The generated lookup refers to workflowTaskId. It compiles only when the
					// component method has a parameter of that name, which is then passed through
					// as a web parameter.
					meth.Statements.Add(new CodeVariableDeclarationStatement(typeof(WorkQueueItem),"item",
						new CodeSnippetExpression("WorkQueueFactory.GetQueue().GetItem(CurrentProjectHolder.GetInstance().Project.ProjectSetupData.ServiceId, workflowTaskId)")));

					// The work item's context is put on the thread before the component runs. The
					// finally block clears it even when the call throws.
					meth.Statements.Add(new CodeSnippetStatement("AbstractExecutionEngine.StoreContextOnThread(item.Context);"));

					// The stored component is cast to the component's concrete type, so its own
					// method can be called by name.
					meth.Statements.Add(new CodeVariableDeclarationStatement(wc.GetType(),"component",
						new CodeSnippetExpression("("+wc.GetType().FullName+")item.Component")));

					// Rebuilds the argument list in the original order, with the hidden parameters
					// replaced. For example, (string workflowTaskId, IData data, int amount)
					// becomes "workflowTaskId, item.Data, amount".
					string methodParameters="";

					parms=method.GetParameters();
					for (int i=0;i<parms.Length;i++) {
						ParameterInfo info=parms[i];

						if (methodParameters.Length>0)
							methodParameters+=", ";

						if (info.Name.Equals("data")) {
							methodParameters+="item.Data";
						} else if (info.Name.Equals("workflowTrackingId")) {
							methodParameters+="item.WorkflowTrackingID";
						} else {
							methodParameters+=info.Name;
						}
					}
					// The return sits inside the try, so the finally still clears the thread
					// contexts.
					meth.Statements.Add( 
						new CodeMethodReturnStatement(
						new CodeSnippetExpression("component."+method.Name+"("+methodParameters+")")));

					meth.Statements.Add(new CodeSnippetStatement("} finally {"));
					meth.Statements.Add(new CodeSnippetStatement("AbstractExecutionEngine.ClearContextsFromThread();"));
					meth.Statements.Add(new CodeSnippetStatement("}"));
					codeTypeDeclaration.Members.Add(meth);


				} else {

					// Methods with neither attribute produce nothing.
					object[] responseMethods=method.GetCustomAttributes(
						typeof(WorkflowResponseMethodAttribute),true);

					if (responseMethods!=null && responseMethods.Length>0) {

						InvalidReason [] reasons=WorkflowResponseMethodAttribute.Validate(wc,method);
						if (reasons!=null && reasons.Length>0) {
							throw new Exception(method.Name+" "+Translate.This("is not valid"));
						}

						// The generated response method sets no ReturnType, so it returns void.
						CodeMemberMethod meth=new CodeMemberMethod();
						meth.Name=method.Name;
						meth.Attributes=MemberAttributes.Public;
						meth.CustomAttributes.Add(
							new CodeAttributeDeclaration("WebMethod"));
						meth.CustomAttributes.Add(
							new CodeAttributeDeclaration("JalteZa.Framework.LogTraceExtensionAttribute"));

						ParameterInfo[] parms=method.GetParameters();

						for (int i=0;i<parms.Length;i++) {
							ParameterInfo info=parms[i];
							
							// The same two parameter names are hidden as in the data-access
							// branch, and are filled the same way.
							if (info.Name.Equals("data") || info.Name.Equals("workflowTrackingId") 
								) {
								continue;
							}

							CodeParameterDeclarationExpression param=
								new CodeParameterDeclarationExpression(info.ParameterType,info.Name);
							meth.Parameters.Add(param);
						}
						
						
						meth.Statements.Add(new CodeSnippetStatement("try {"));

						meth.Statements.Add(new CodeSnippetStatement("CurrentProjectHolder.GetInstance().Project = WorkflowExecutionEngine.GetEngine().Project;"));

						meth.Statements.Add(new CodeVariableDeclarationStatement(typeof(WorkQueueItem),"item",
							new CodeSnippetExpression("WorkQueueFactory.GetQueue().GetItem(CurrentProjectHolder.GetInstance().Project.ProjectSetupData.ServiceId, workflowTaskId)")));

						meth.Statements.Add(new CodeSnippetStatement("AbstractExecutionEngine.StoreContextOnThread(item.Context);"));

						meth.Statements.Add(new CodeVariableDeclarationStatement(wc.GetType(),"component",
							new CodeSnippetExpression("("+wc.GetType().FullName+")item.Component")));

						string methodParameters="";

						parms=method.GetParameters();
						for (int i=0;i<parms.Length;i++) {
							ParameterInfo info=parms[i];

							if (methodParameters.Length>0)
								methodParameters+=", ";

							if (info.Name.Equals("data")) {
								methodParameters+="item.Data";
							} else if (info.Name.Equals("workflowTrackingId")) {
								methodParameters+="item.WorkflowTrackingID";
							} else {
								methodParameters+=info.Name;
							}
						}

						
						// The component's return value is stored as a string, so a response method
						// must return something assignable to string.
						meth.Statements.Add(
							new CodeVariableDeclarationStatement(typeof(string),"result",
							new CodeSnippetExpression(
							"component."+method.Name+"("+methodParameters+")")));

						// A non-null result is handed to ReturnFromWorkflow together with the
						// item's tracking id, data, component and context. A null result skips
						// that call.
						CodeSnippetStatement st = new CodeSnippetStatement(
							"WorkflowExecutionEngine.GetEngine().ReturnFromWorkflow(workflowTaskId, "+
							"item.WorkflowTrackingID, item.Data, item.Component, result, item.Context);");

						meth.Statements.Add(
							new CodeConditionStatement(
							new CodeSnippetExpression("result != null"),
							new CodeStatement[] {st}));

						meth.Statements.Add(new CodeSnippetStatement("} finally {"));
						meth.Statements.Add(new CodeSnippetStatement("AbstractExecutionEngine.ClearContextsFromThread();"));
						meth.Statements.Add(new CodeSnippetStatement("}"));
						
						codeTypeDeclaration.Members.Add(meth);

						
					}
				}
			}
			
			// The class text is written through the stream writer. The .asmx page is created
			// before the writer is closed, and closing the writer flushes the .cs file.
			codeGenerator.GenerateCodeFromNamespace(codeNameSpace,streamWriter,codeGeneratorOptions);
			CreateASMXPage(directory,wc.WebServiceName,nameSpaceName);
			streamWriter.Close();
			fileOutput.Close();
			return file;
		}

		private FileInfo GenerateMainWebService(string directory, string className, 
			string executeName, DataDefinitionCollection inputs,  string nameSpaceName, 
			string URL, WorkflowProject project,bool allowExternalTrackingID,
			bool allowWorkflowAbortions) {
			// Overload that calls the full builder with allowAutoStart set to false.
			return GenerateMainWebService(directory,className,executeName,inputs,nameSpaceName, 
				URL, project, allowExternalTrackingID,allowWorkflowAbortions, false);

		}


		/// <summary>
		/// Builds the main service class. It has start methods for the primary model, a timeout
		/// check, auto-start, the CurrentProject property, status and task queries, an optional
		/// abort method, and one method per non-primary model that is an invocation target.
		/// </summary>
		private FileInfo GenerateMainWebService(string directory, string className, 
			string executeName, DataDefinitionCollection inputs,  string nameSpaceName, 
			string URL, WorkflowProject project,bool allowExternalTrackingID,
			bool allowWorkflowAbortions, bool allowAutoStart) {

			// The source is named className.cs. The matching .asmx page is created after the
			// writer is closed.
			FileInfo file=new FileInfo(directory+System.IO.Path.DirectorySeparatorChar+
				System.IO.Path.DirectorySeparatorChar+
				className+".cs");

			// Create a new stream that points to the C# file
			Stream fileOutput=File.Open(file.FullName,FileMode.Create);

			StreamWriter streamWriter=new StreamWriter(fileOutput);

			CSharpCodeProvider codeProvider=new CSharpCodeProvider();

			ICodeGenerator codeGenerator=codeProvider.CreateGenerator(streamWriter);

			CodeGeneratorOptions codeGeneratorOptions=new CodeGeneratorOptions();

			// Create a namespace for the C# file
			CodeCompileUnit codeCompileUnit=new CodeCompileUnit();
			CodeNamespace codeNameSpace=new CodeNamespace(nameSpaceName);
			codeCompileUnit.Namespaces.Add(codeNameSpace);


			AddImports(codeNameSpace);

			// Define a new class
			CodeTypeDeclaration codeTypeDeclaration=new CodeTypeDeclaration(className);
			codeTypeDeclaration.BaseTypes.Add(typeof(System.Web.Services.WebService)); // class inherits from WebService
			codeTypeDeclaration.IsClass=true;
			// Class is public
			codeTypeDeclaration.TypeAttributes=TypeAttributes.Public;
			
			//Set the webservice GUID if present
			if(URL==null) {
				// Without a URL the WebService attribute has no Namespace argument.
				codeTypeDeclaration.CustomAttributes.Add(new CodeAttributeDeclaration("WebService"));
			} else {
				codeTypeDeclaration.CustomAttributes.Add(new CodeAttributeDeclaration("WebService",
					new CodeAttributeArgument("Namespace", new CodeSnippetExpression("\""+URL+"\""))));
			}

			// Only the first primary model found gets a start method; the break stops a second one
			// from being added.
			foreach (Model model in project.ProjectSetupData.Models) {
				if (model.IsPrimary) {
					BuildStartWorkflowMethod(executeName, model.ModelName, inputs, codeTypeDeclaration);
					break;  // just provide one
				}
			}

			// The tracking-id start variant is added only when allowed, and again only for the
			// first primary model.
			if (allowExternalTrackingID) {
				foreach (Model model in project.ProjectSetupData.Models) {
					if (model.IsPrimary) {
						BuildStartWorkflowMethodWithID(executeName, model.ModelName, inputs, codeTypeDeclaration);
						break;  // just provide one
					}
				}
			}

			// generate the check timeout conditions method
			CodeMemberMethod timeoutMethod=new CodeMemberMethod();
			// The generated timeout method returns the bool from ProcessTimeoutsAndEscalations.
			timeoutMethod.Name=CHECK_TIMEOUT_METHOD_NAME;
			timeoutMethod.Attributes=MemberAttributes.Public;
			timeoutMethod.CustomAttributes.Add(
				new CodeAttributeDeclaration("WebMethod"));
			timeoutMethod.CustomAttributes.Add(
				new CodeAttributeDeclaration("JalteZa.Framework.LogTraceExtensionAttribute"));
			timeoutMethod.ReturnType=new CodeTypeReference(typeof(System.Boolean));
			timeoutMethod.Statements.Add(new CodeSnippetExpression("WorkflowExecutionEngine.GetEngine()"));
			timeoutMethod.Statements.Add(new CodeMethodReturnStatement(
				new CodeSnippetExpression("WorkflowExecutionEngine.GetEngine().ProcessTimeoutsAndEscalations()")));
			codeTypeDeclaration.Members.Add(timeoutMethod);
			//----------------------------------------------

			string autoStartCompId=null;

			// Uses the same choice as Generate: null means the primary model, otherwise the id in
			// ModelToAutoStartWith.
			if (!((WorkflowDeploymentInfo)project.DeploymentInfoObject).AutoStartWithPrimaryModel)
				autoStartCompId=((WorkflowDeploymentInfo)project.DeploymentInfoObject).ModelToAutoStartWith;

			// CheckAutoStart is emitted as raw text. It takes the named or primary component model
			// and requires its initial component to be an IAutoStartWorkflowComponent, throwing
			// otherwise. It fills a new OrchestrationData with every application property for the
			// invariant culture's name and returns the result of StartWorkflow. The model id is
			// embedded as a quoted literal.
			CodeSnippetTypeMember autoStartMethod=new CodeSnippetTypeMember(
				"   [WebMethod()]"+Environment.NewLine+
				"   [JalteZa.Framework.LogTraceExtensionAttribute()]"+Environment.NewLine+
				"   public virtual bool "+CHECK_AUTOSTART_METHOD_NAME+" ()"+Environment.NewLine+
				"   {"+Environment.NewLine+
				"      ISingleEntryPointComponentModel compModel ="+Environment.NewLine+
				((autoStartCompId!=null)?("          (ISingleEntryPointComponentModel)CurrentProject.GetComponentModel(\""+autoStartCompId+"\");"):
				 "         (ISingleEntryPointComponentModel)CurrentProject.GetPrimaryComponentModel();")
				+Environment.NewLine+
				"         if (compModel.InitialComponent is IAutoStartWorkflowComponent)"+Environment.NewLine+
				"         {"+Environment.NewLine+
				"             IAutoStartWorkflowComponent autoStartComp = (IAutoStartWorkflowComponent)compModel.InitialComponent;"+Environment.NewLine+
				"             IData data = new OrchestrationData();"+Environment.NewLine+
				"             foreach (ApplicationProperty property in"+Environment.NewLine+
				"                 AbstractExecutionEngine.GetProperties(System.Globalization.CultureInfo.InvariantCulture.Name))"+Environment.NewLine+
				"             {"+Environment.NewLine+
				"                 data.AddProperty(property.PropertyName, property.PropertyValue);"+Environment.NewLine+
				"             }"+Environment.NewLine+
				"             return autoStartComp.StartWorkflow(data);"+Environment.NewLine+
				"         } else"+Environment.NewLine+
				"             throw new Exception(\""+Translate.This("initial component is not an")+" IAutoStartWorkflowComponent\");"+Environment.NewLine+
				"   }"+Environment.NewLine);


			// CurrentProject opens the project on first use, from the main file's name under the
			// application base directory, and stores it in the shared holder. Later calls reuse
			// the stored project.
			CodeSnippetTypeMember currentProjectProperty=new CodeSnippetTypeMember(
				"   public WorkflowProject CurrentProject"+Environment.NewLine+
				"   {"+Environment.NewLine+
				"       get"+Environment.NewLine+
				"       {"+Environment.NewLine+
				"           if (CurrentProjectHolder.GetInstance().Project == null)"+Environment.NewLine+
				"           {"+Environment.NewLine+
				"	            CurrentProjectHolder.GetInstance().Project ="+Environment.NewLine+
				"		            WorkflowProject.OpenProject(new FileInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, \""+project.MainFile.Name+"\")));"+Environment.NewLine+
				"           }"+Environment.NewLine+
				"           return (WorkflowProject)CurrentProjectHolder.GetInstance().Project;"+Environment.NewLine+
				"       }"+Environment.NewLine+
				"   }"+Environment.NewLine);

			codeTypeDeclaration.Members.Add(autoStartMethod);
			codeTypeDeclaration.Members.Add(currentProjectProperty);

			// TrackStatus takes the tracking id and returns the WorkStatus that the status service
			// retrieves for it.
			CodeMemberMethod trackStatusMethod=new CodeMemberMethod();
			trackStatusMethod.Name=TRACK_STATUS_METHOD_NAME;
			trackStatusMethod.Attributes=MemberAttributes.Public;
			trackStatusMethod.CustomAttributes.Add(
				new CodeAttributeDeclaration("WebMethod"));
			trackStatusMethod.CustomAttributes.Add(
				new CodeAttributeDeclaration("JalteZa.Framework.LogTraceExtensionAttribute"));
			trackStatusMethod.Parameters.Add(new CodeParameterDeclarationExpression(typeof(string),
				TRACK_STATUS_PARM_NAME));
			trackStatusMethod.ReturnType=new CodeTypeReference(typeof(WorkStatus));
			trackStatusMethod.Statements.Add(new CodeSnippetExpression("WorkflowExecutionEngine.GetEngine()"));
			trackStatusMethod.Statements.Add(new CodeMethodReturnStatement(
				new CodeSnippetExpression("WorkStatusServiceFactory.GetService().Retrieve(workflowTrackingId)")));
			codeTypeDeclaration.Members.Add(trackStatusMethod);

			// Returns the current workflow tasks for a tracking id, scoped to the project's
			// ServiceId. This relies on the holder's Project having been set beforehand.
			CodeMemberMethod getCurrentWorkItemsMethod=new CodeMemberMethod();
			getCurrentWorkItemsMethod.Name=GET_CURRENT_TASKS_FROM_TRACKING_ID;
			getCurrentWorkItemsMethod.Attributes=MemberAttributes.Public;
			getCurrentWorkItemsMethod.CustomAttributes.Add(
				new CodeAttributeDeclaration("WebMethod"));
			getCurrentWorkItemsMethod.CustomAttributes.Add(
				new CodeAttributeDeclaration("JalteZa.Framework.LogTraceExtensionAttribute"));
			getCurrentWorkItemsMethod.Parameters.Add(
				new CodeParameterDeclarationExpression(typeof(string),TRACK_STATUS_PARM_NAME));
			getCurrentWorkItemsMethod.ReturnType=new CodeTypeReference(typeof(WorkflowTaskResult[]));
			getCurrentWorkItemsMethod.Statements.Add(new CodeSnippetExpression("WorkflowExecutionEngine.GetEngine()"));
			getCurrentWorkItemsMethod.Statements.Add(new CodeMethodReturnStatement(
				new CodeSnippetExpression("WorkQueueFactory.GetQueue().GetCurrentWorkflowTasks(CurrentProjectHolder.GetInstance().Project.ProjectSetupData.ServiceId, workflowTrackingId)")));
			codeTypeDeclaration.Members.Add(getCurrentWorkItemsMethod);

			// Same lookup as the previous method, but returns only the task ids as strings.
			CodeMemberMethod getCurrentWorkItemIdsMethod=new CodeMemberMethod();
			getCurrentWorkItemIdsMethod.Name=GET_CURRENT_TASK_IDS_FROM_TRACKING_ID;
			getCurrentWorkItemIdsMethod.Attributes=MemberAttributes.Public;
			getCurrentWorkItemIdsMethod.CustomAttributes.Add(
				new CodeAttributeDeclaration("WebMethod"));
			getCurrentWorkItemIdsMethod.CustomAttributes.Add(
				new CodeAttributeDeclaration("JalteZa.Framework.LogTraceExtensionAttribute"));
			getCurrentWorkItemIdsMethod.Parameters.Add(
				new CodeParameterDeclarationExpression(typeof(string),TRACK_STATUS_PARM_NAME));
			getCurrentWorkItemIdsMethod.ReturnType=new CodeTypeReference(typeof(string[]));
			getCurrentWorkItemIdsMethod.Statements.Add(new CodeSnippetExpression("WorkflowExecutionEngine.GetEngine()"));
			getCurrentWorkItemIdsMethod.Statements.Add(new CodeMethodReturnStatement(
				new CodeSnippetExpression("WorkQueueFactory.GetQueue().GetCurrentWorkflowTaskIDs(CurrentProjectHolder.GetInstance().Project.ProjectSetupData.ServiceId,workflowTrackingId)")));
			codeTypeDeclaration.Members.Add(getCurrentWorkItemIdsMethod);


			// The abort method exists only when allowWorkflowAbortions is set. It clears the queue
			// entries for the tracking id under this project's ServiceId and returns nothing.
			if (allowWorkflowAbortions) {
				CodeMemberMethod clearWorkItemsMethod=new CodeMemberMethod();
				clearWorkItemsMethod.Name=ABORT_WORKFLOW_PROCESS;
				clearWorkItemsMethod.Attributes=MemberAttributes.Public;
				clearWorkItemsMethod.CustomAttributes.Add(
					new CodeAttributeDeclaration("WebMethod"));
				clearWorkItemsMethod.CustomAttributes.Add(
					new CodeAttributeDeclaration("JalteZa.Framework.LogTraceExtensionAttribute"));
				clearWorkItemsMethod.Parameters.Add(new CodeParameterDeclarationExpression(typeof(string),
					TRACK_STATUS_PARM_NAME));
				clearWorkItemsMethod.Statements.Add(new CodeSnippetExpression("WorkflowExecutionEngine.GetEngine()"));
				clearWorkItemsMethod.Statements.Add(new CodeExpressionStatement(
					new CodeSnippetExpression("WorkQueueFactory.GetQueue().ClearWorkflow("+
					"CurrentProjectHolder.GetInstance().Project.ProjectSetupData.ServiceId,workflowTrackingId)")));
				codeTypeDeclaration.Members.Add(clearWorkItemsMethod);
			}


			// build the method invokations for each of the workflow components
			foreach (Model model in project.ProjectSetupData.Models) {
				// The primary model is skipped here because it already has its start methods.
				if (model.IsPrimary) continue;
				IComponentModel cModel=project.GetComponentModelById(model.ModelID);
				// Only enabled models marked as invocation targets get a method.
				if (model.IsInvocationTarget && cModel.IsEnabled) {
					 // Models with no outputs, or with workflow or linked-model components, are
					 // started as workflows and return a tracking string. Otherwise the model runs
					 // as a brivoron model and returns its outputs.
					 if (cModel.OutputData.Count==0 || 
						cModel.FindComponentsByType(typeof(IWorkflowComponent)).Length!=0 ||
						cModel.FindComponentsByType(typeof(ILinkedModelComponent)).Length!=0) {
						// These models are started as workflows. The generated method returns the
						// string that Start gives back, not the model's outputs.
						BuildStartWorkflowMethod(model.ExecutionMethodName,model.ModelName, cModel.InputData, codeTypeDeclaration);
					 } else if (cModel.OutputData.Count==1) {
						// With exactly one output, the generated method returns that value
						// directly and no struct is needed.
						BuildBrivoronMethod(model.ExecutionMethodName, model.ModelName, 
							cModel.InputData, cModel.OutputData, 
							model.ReturnTypeName, codeTypeDeclaration);


					 } else {
						// With several outputs, a struct named by ReturnTypeName is added beside
						// the service. BuildBrivoronMethod returns it.
						CodeTypeDeclaration returnStruct=BuildReturnType(model.ReturnTypeName,cModel.OutputData);
						// The struct is added to the namespace next to the service class. That
						// lets the generated method declare it as its return type by its simple
						// name.
						codeNameSpace.Types.Add(returnStruct);

						BuildBrivoronMethod(model.ExecutionMethodName, model.ModelName, 
							cModel.InputData, cModel.OutputData, 
							model.ReturnTypeName, 
							codeTypeDeclaration);
					}
				}
			}
			//---------
			codeNameSpace.Types.Add(codeTypeDeclaration);
			
			
			codeGenerator.GenerateCodeFromNamespace(codeNameSpace,streamWriter,codeGeneratorOptions);
			streamWriter.Close();
			fileOutput.Close();
			CreateASMXPage(directory, className,nameSpaceName);
			return file;
			
		}

		/// <summary>
		/// These imports let the snippet code use short names such as WorkflowExecutionEngine,
		/// OrchestrationData, WorkQueueFactory, FileInfo and Path without qualifying them.
		/// </summary>
		private void AddImports(CodeNamespace codeNameSpace) {
			//------------------------------------------
			codeNameSpace.Imports.Add(new CodeNamespaceImport("System"));
			codeNameSpace.Imports.Add(new CodeNamespaceImport("System.IO"));
			codeNameSpace.Imports.Add(new CodeNamespaceImport("JalteZa.Core"));
			codeNameSpace.Imports.Add(new CodeNamespaceImport("JalteZa.Core.ExecutionEngine"));

			codeNameSpace.Imports.Add(new CodeNamespaceImport("JalteZa.Core.Data"));
			codeNameSpace.Imports.Add(new CodeNamespaceImport("JalteZa.Core.Utilities"));
			codeNameSpace.Imports.Add(new CodeNamespaceImport("JalteZa.Core.Models.Workflow"));
			codeNameSpace.Imports.Add(new CodeNamespaceImport("System.Web.Services"));
		}

		/// <summary>
		/// Create the ASMX page.
		/// </summary>
		private void CreateASMXPage(string directory, string className,  string nameSpaceName) {
			// Writes a one-line .asmx page that names the class by its namespace-qualified name.
			// For example, class "Main" in "Svc.Flow" gives Class="Svc.Flow.Main" and
			// Codebehind="Main.asmx.cs".
			Stream fs=File.Open(directory+System.IO.Path.DirectorySeparatorChar+
				System.IO.Path.DirectorySeparatorChar+
				className+".asmx",FileMode.Create);
			StreamWriter s=new StreamWriter(fs);

			string ASMXTag="<%@ WebService Language=\"c#\" Codebehind=\""+className+
				".asmx.cs\" Class=\""+nameSpaceName+"."+className+"\" %>";

			s.WriteLine(ASMXTag);
			s.Close();
			fs.Close();
		}

		/// <summary>
		/// Builds a method that runs a model synchronously as a brivoron model. It returns void
		/// with no outputs, the single output value with one output, and the serviceReturnClassName
		/// struct with two or more.
		/// </summary>
		private static void BuildBrivoronMethod(string executeName, string forModel, DataDefinitionCollection inputs,  
			DataDefinitionCollection outputs, string serviceReturnClassName,CodeTypeDeclaration typeDeclaration) {
			CodeMemberMethod method=new CodeMemberMethod();
			method.Name=executeName;
			method.Attributes=MemberAttributes.Public;
			method.CustomAttributes.Add(
				new CodeAttributeDeclaration("WebMethod"));
			method.CustomAttributes.Add(
				new CodeAttributeDeclaration("JalteZa.Framework.LogTraceExtensionAttribute"));

			foreach (DataDefinition info in inputs) {
				// Each input becomes a parameter typed by its DataType's name, with "[]" added for
				// arrays. For example, an Int32 array input "ids" becomes System.Int32[] ids.
				string type=info.DataType.ToString();
				if (info.IsArray) type+="[]";

				CodeParameterDeclarationExpression parm =new CodeParameterDeclarationExpression(type,info.Name);
				method.Parameters.Add(parm);
			}

			//--------------------------------------------
			if (outputs.Count==0) {
				// With no outputs the method returns void, and the engine call below runs as a
				// bare statement.
				method.ReturnType=new CodeTypeReference(typeof(void));
			} else if (outputs.Count==1) {
				if (outputs[0].IsArray) {
					method.ReturnType=new CodeTypeReference(((DataDefinition)outputs[0]).DataType.FullName+"[]");
				} else {
					method.ReturnType=new CodeTypeReference(((DataDefinition)
						outputs[0]).DataType.FullName);
				}
			} else {
				// With two or more outputs the method returns the struct that BuildReturnType
				// declares under serviceReturnClassName.
				method.ReturnType=new CodeTypeReference(serviceReturnClassName);
			}
			//--------------------------------------------

			method.Statements.Add(
				new CodeVariableDeclarationStatement(typeof(JalteZa.Core.Data.OrchestrationData),
				"__lb__data",new CodeObjectCreateExpression(typeof(JalteZa.Core.Data.OrchestrationData), 
				new CodeExpression[0])));
		
			//fill the definitionInfo with the parameters passed into the method
			foreach (CodeParameterDeclarationExpression parm in method.Parameters) {
				// Each parameter is copied into the data object under its own name. For example,
				// input "amount" gives __lb__data["amount"] = amount;.
				method.Statements.Add(
					new CodeAssignStatement(
					new CodeArrayIndexerExpression(new CodeSnippetExpression("__lb__data"),
					new CodeSnippetExpression("\""+parm.Name+"\"")),
					new CodeSnippetExpression(parm.Name)));
			}
	
			method.Statements.Add(new CodeVariableDeclarationStatement(typeof(WorkflowExecutionEngine).Name,
				"__lb__engine",
				new CodeSnippetExpression("WorkflowExecutionEngine.GetEngine()")));

			// __lb__returnData is declared only when there are outputs to read back from the
			// engine's result.
			if (outputs.Count>0) {
				method.Statements.Add(new CodeVariableDeclarationStatement(typeof(IData).Name,
					"__lb__returnData",
					new CodeMethodInvokeExpression(
					new CodeSnippetExpression("__lb__engine"),
					"StartAsBrivoronModel",new CodeSnippetExpression("__lb__data"+
					", \""+forModel+"\""))));
			} else {
				method.Statements.Add(
					new CodeMethodInvokeExpression(
					new CodeSnippetExpression("__lb__engine"),
					"StartAsBrivoronModel",new CodeSnippetExpression("__lb__data"+
					", \""+forModel+"\"")));
			}

			// The method is added to the class before its return statements are appended. Because
			// the same object is referenced, the statements added afterwards still appear in the
			// output.
			typeDeclaration.Members.Add(method);
			//-----------------------------------------
			if (outputs.Count==1) {
				if (((DataDefinition)outputs[0]).IsArray) {
					method.Statements.Add(new CodeVariableDeclarationStatement(
						((DataDefinition)outputs[0]).DataType.FullName+"[]","return_"+((DataDefinition)outputs[0]).Name,
						new CodeSnippetExpression("("+((DataDefinition)outputs[0]).DataType.FullName + 
						"[])__lb__returnData[\""+ ((DataDefinition)outputs[0]).
						Name+"\"]")));

					method.Statements.Add(new CodeMethodReturnStatement(
						new CodeSnippetExpression("return_"+((DataDefinition)outputs[0]).Name)));

				} else {
					method.Statements.Add(new CodeVariableDeclarationStatement(
						((DataDefinition)outputs[0]).DataType,"return_"+((DataDefinition)outputs[0]).Name,
						new CodeSnippetExpression("("+((DataDefinition)outputs[0]).DataType.FullName + 
						")__lb__returnData[\""+ ((DataDefinition)outputs[0]).Name+"\"]")));

					method.Statements.Add(new CodeMethodReturnStatement(
						new CodeSnippetExpression("return_"+((DataDefinition)outputs[0]).Name)));
				}

			} else if (outputs.Count>1) {
				// Several outputs fill a new struct one field per output, reading each by name and
				// casting it. The field names match those that BuildReturnType declares from the
				// same outputs.
				method.Statements.Add(new CodeVariableDeclarationStatement(
					serviceReturnClassName,"__lb__returnVal",
					new CodeObjectCreateExpression(serviceReturnClassName, new CodeExpression[0])));

				foreach (DataDefinition info in outputs) {

					if (info.IsArray) {
						method.Statements.Add(new CodeAssignStatement(
							new CodeFieldReferenceExpression(
							new CodeSnippetExpression("__lb__returnVal"),info.Name),
							new CodeSnippetExpression(
							"("+info.DataType.FullName + "[])__lb__returnData[\""+info.Name+"\"]")));
					} else {
						method.Statements.Add(new CodeAssignStatement(
							new CodeFieldReferenceExpression(
							new CodeSnippetExpression("__lb__returnVal"),info.Name),
							new CodeSnippetExpression(
							"("+info.DataType.FullName + ")__lb__returnData[\""+info.Name+"\"]")));
					}
				}			 
				method.Statements.Add(new CodeMethodReturnStatement(
					new CodeSnippetExpression("__lb__returnVal")));

			}
		}

		/// <summary>
		/// Declares a public struct with one public field per output, each with the output's name
		/// and full type name, plus "[]" for arrays. The per-model branch of the main service adds
		/// it beside the service class.
		/// </summary>
		public static CodeTypeDeclaration BuildReturnType(string serviceReturnClassName,DataDefinitionCollection outputs) {
			CodeTypeDeclaration classDec=new CodeTypeDeclaration();
			classDec.IsStruct=true;
			classDec.Name=serviceReturnClassName;
			classDec.TypeAttributes=TypeAttributes.Public;
			
			foreach (DataDefinition info in outputs) {
				CodeMemberField nextField;
	
				if (info.IsArray) {
					nextField=
						new CodeMemberField(info.DataType.FullName+"[]",info.Name);
				} else {
						nextField=
							new CodeMemberField(info.DataType.FullName,info.Name);
				}

				nextField.Attributes=MemberAttributes.Public;

				classDec.Members.Add(nextField);
			}

			return classDec;

		}


		/// <summary>
		/// Builds the start method named executeName plus METHOD_SUFFIX_FOR_IDs. The caller's
		/// tracking id is the first parameter and is passed straight to Start, so the engine uses
		/// the supplied id.
		/// </summary>
		private static void BuildStartWorkflowMethodWithID(string executeName, string modelName, DataDefinitionCollection inputs, 
			CodeTypeDeclaration codeTypeDeclaration) {

			CodeMemberMethod method=new CodeMemberMethod();
			method.Name=executeName+METHOD_SUFFIX_FOR_IDs;
			method.Attributes=MemberAttributes.Public;

			method.CustomAttributes.Add(
				new CodeAttributeDeclaration("WebMethod"));
			method.CustomAttributes.Add(
				new CodeAttributeDeclaration("JalteZa.Framework.LogTraceExtensionAttribute"));
			method.Parameters.Add(new CodeParameterDeclarationExpression(typeof(string),
				TRACK_STATUS_PARM_NAME));

			// The inputs follow the tracking id in declaration order, typed the same way as in the
			// other start method.
			foreach (DataDefinition info in inputs) {
				string type=info.DataType.ToString();
				if (info.IsArray) type+="[]";

				CodeParameterDeclarationExpression parm =new CodeParameterDeclarationExpression(type,info.Name);
				method.Parameters.Add(parm);
			}

			method.ReturnType=new CodeTypeReference(typeof(string));
			
			method.Statements.Add(
				new CodeVariableDeclarationStatement(typeof(JalteZa.Core.Data.OrchestrationData),
				"__lb__data", new CodeObjectCreateExpression(typeof(JalteZa.Core.Data.OrchestrationData), 
				new CodeExpression[0])));

			//fill the definitionInfo with the parameters passed into the method
			foreach (CodeParameterDeclarationExpression parm in method.Parameters) {
				// The tracking id is kept out of the data object. Every other parameter is copied
				// in under its own name.
				if (!parm.Name.Equals(TRACK_STATUS_PARM_NAME))
					method.Statements.Add(
						new CodeAssignStatement(
						new CodeArrayIndexerExpression(new CodeSnippetExpression("__lb__data"),
						new CodeSnippetExpression("\""+parm.Name+"\"")),
						new CodeSnippetExpression(parm.Name)));
			}

			method.Statements.Add(new CodeVariableDeclarationStatement(typeof(WorkflowExecutionEngine).Name,
				"__lb__engine",
				new CodeSnippetExpression("WorkflowExecutionEngine.GetEngine()")));

			// The generated call is Start(__lb__data, workflowTrackingId, "modelName"), and its
			// string result is returned to the caller.
			method.Statements.Add(new CodeMethodReturnStatement(
				new CodeMethodInvokeExpression(
				new CodeSnippetExpression("__lb__engine"),
				"Start", new CodeSnippetExpression("__lb__data"+", " + 
				TRACK_STATUS_PARM_NAME + ",\""+modelName+"\""))));

			codeTypeDeclaration.Members.Add(method);
		}

		/// <summary>
		/// Builds a start method that takes one parameter per input. It copies them into an
		/// OrchestrationData and returns the string from the engine's Start for the given model
		/// name.
		/// </summary>
		private static void BuildStartWorkflowMethod(string executeName, string modelName, DataDefinitionCollection inputs, 
			CodeTypeDeclaration codeTypeDeclaration) {

			CodeMemberMethod method=new CodeMemberMethod();
			method.Name=executeName;
			method.Attributes=MemberAttributes.Public;
			method.CustomAttributes.Add(
				new CodeAttributeDeclaration("WebMethod"));
			method.CustomAttributes.Add(
				new CodeAttributeDeclaration("JalteZa.Framework.LogTraceExtensionAttribute"));

			foreach (DataDefinition info in inputs) {
				string type=info.DataType.ToString();
				if (info.IsArray) type+="[]";

				CodeParameterDeclarationExpression parm =new CodeParameterDeclarationExpression(type,info.Name);
				method.Parameters.Add(parm);
			}

			method.ReturnType=new CodeTypeReference(typeof(string));

			method.Statements.Add(
				new CodeVariableDeclarationStatement(typeof(JalteZa.Core.Data.OrchestrationData),
				"__lb__data",new CodeObjectCreateExpression(typeof(JalteZa.Core.Data.OrchestrationData), 
				new CodeExpression[0])));

			//fill the definitionInfo with the parameters passed into the method
			foreach (CodeParameterDeclarationExpression parm in method.Parameters) {
				method.Statements.Add(
					new CodeAssignStatement(
					new CodeArrayIndexerExpression(new CodeSnippetExpression("__lb__data"),
					new CodeSnippetExpression("\""+parm.Name+"\"")),
					new CodeSnippetExpression(parm.Name)));

			}

			method.Statements.Add(new CodeVariableDeclarationStatement(typeof(WorkflowExecutionEngine).Name,
				"__lb__engine",
				new CodeSnippetExpression("WorkflowExecutionEngine.GetEngine()")));


			// The generated call is Start(__lb__data, "modelName"). The model name is embedded as
			// a quoted literal when the code is generated.
			method.Statements.Add(new CodeMethodReturnStatement(
				new CodeMethodInvokeExpression(
				new CodeSnippetExpression("__lb__engine"),
				"Start", new CodeSnippetExpression("__lb__data"+", \""+modelName+"\""))));

			codeTypeDeclaration.Members.Add(method);
		}
	}
}
