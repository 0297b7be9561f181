/*
 * Builds ASP.NET .asmx web service source files from NVelocity templates. Most Generate methods
 * follow the same path: CreateASMXPage writes an .asmx directive page, an NVelocityGenerator is
 * made for one template name and an output .cs path, and its Context is filled with plain values
 * and arrays of NVParamMethod and NVParamType. Generate is then called and its FileInfo is
 * returned. The method descriptions come from three sources: project models paired with their
 * component models, reflection over a workflow component's attribute-marked methods, or the data
 * definitions of runtime-defined components. Every Context.Put must happen before Generate,
 * because Generate is the last call in each method.
 */
using System;
using System.IO;
using JalteZa.Core.Models;
using JalteZa.Core.Models.Workflow;

namespace JalteZa.Core.Models.NVelocityGenerate
{
	/// <summary>
	/// Generates web services.
	/// </summary>
	public class NVelocityWebServiceGenerator
	{
        /// <summary>
        /// Variable name used as the prefix in the generated call-argument strings below. For
        /// example, a "data" parameter becomes "__lb__item.Data".
        /// </summary>
        public static string ITEM_NAME = "__lb__item";
        /// <summary>
        /// Template names are passed to the NVelocityGenerator constructor. These fields are public
        /// static and not readonly, so assigning one changes the template used by every later call.
        /// </summary>
        public static string AUTOLOAD_TEMPLATE_NAME = "Templates.AutoLoadService.vm";
		public static string AUTOINVOKE_TEMPLATE_NAME = "Templates.AutoInvokeService.vm";
		public static string AUTOINVOKEDELEGATE_TEMPLATE_NAME = "Templates.AutoInvokeDelegateService.vm";
		public static string BRIVORON_WEBSERVICE_TEMPLATE_NAME = "Templates.MainWebService.vm";
        /// <summary>
        /// The brivoron and monitoring services share one template and differ only in the
        /// ExecutionEngine value put into the context.
        /// </summary>
        public static string MONITORING_WEBSERVICE_TEMPLATE_NAME = "Templates.MainWebService.vm";
		public static string WORKFLOW_WEBSERVICE_TEMPLATE_NAME = "Templates.WorkflowMainWebService.vm";
        public static string WORKFLOW_COMPONENT_WEBSERVICE_TEMPLATE_NAME = "Templates.WorkflowComponentWebService.vm";	
		public static string SCHEDULEINVOKE_TEMPLATE_NAME = "Templates.ScheduleInvokeService.vm";
		public static string SCHEDULEINVOKEDELEGATE_TEMPLATE_NAME = "Templates.ScheduleInvokeDelegateService.vm";
        public static string WORKFLOW_AUTOSTART_TEMPLATE_NAME = "Templates.WorkflowAutoStartWebService.vm";
        public static string DIALOG_WEBSERVICE_TEMPLATE_NAME = "Templates.ExternalDialogStepComponentWebService.vm";
	

		/// <summary>
		/// Generate Brivoron WebService
		/// </summary>
		public static FileInfo GenerateBrivoronMainWebService(AbstractOrchestrationProject project, string directory, string className, string executeName, string projectFileName, string nameSpaceName, string URL, string serviceReturnClassName, bool includeDebug)
		{
			// Writes className.asmx before the code file. Its Class attribute is
			// nameSpaceName.className, and the same two values are put into the context below, so
			// the template can emit a matching namespace and class.
			CreateASMXPage(directory, className, nameSpaceName );

			string filename = directory
				+ System.IO.Path.DirectorySeparatorChar
				+ System.IO.Path.DirectorySeparatorChar
				+ className + ".cs";

			NVelocityGenerator NVGenerator = new NVelocityGenerator( BRIVORON_WEBSERVICE_TEMPLATE_NAME, filename );

            System.Collections.ArrayList methodsArray = new System.Collections.ArrayList();

            // Selects the methods to expose. The primary model is taken whatever its component's
            // state. Any other model is taken only if it is an invocation target and its component
            // model is enabled. IsEnabled is not read for a model that is not an invocation
            // target, because the || and && conditions short-circuit.
            foreach (Model model in project.ProjectSetupData.Models)
            {
                IComponentModel m = project.GetComponentModelById(model.ModelID);

                if (model.IsPrimary || (model.IsInvocationTarget && m.IsEnabled))
                {
                    NVParamMethod method = new NVParamMethod();
                    // The primary model's method is named by the caller's executeName and gets a
                    // null ModelName. Every other model uses its own ExecutionMethodName and
                    // ModelName.
                    method.Name = model.IsPrimary ? executeName : model.ExecutionMethodName;
                    method.ModelName = model.IsPrimary ? null : model.ModelName;
                    
                    System.Collections.ArrayList inputArray = new System.Collections.ArrayList();
                    // Only Name, DataType and IsArray are copied here. IsNullAllowed is left at
                    // its NVParamType default, which is unlike the monitoring and workflow
                    // generators.
                    foreach (JalteZa.Core.Data.DataDefinition parm in m.InputData)
                    {
                        NVParamType p = new NVParamType();
                        p.Name = parm.Name;
                        p.DataType = parm.DataType;
                        p.IsArray = parm.IsArray;
                        inputArray.Add(p);
                    }
                    // ArrayList.ToArray with a type gives a typed array. A component with no
                    // inputs yields an empty array, not null.
                    method.InputParms = inputArray.ToArray(typeof(NVParamType)) as NVParamType[];

                    System.Collections.ArrayList outputArray = new System.Collections.ArrayList();
                    foreach (JalteZa.Core.Data.DataDefinition parm in m.OutputData)
                    {
                        NVParamType p = new NVParamType();
                        p.Name = parm.Name;
                        p.DataType = parm.DataType;
                        p.IsArray = parm.IsArray;
                        outputArray.Add(p);
                    }
                    method.OutputParms = outputArray.ToArray(typeof(NVParamType)) as NVParamType[];

                    // ReturnTypeName is set only when IsManyOutputs is true, and the check runs
                    // after both parameter lists are assigned. The primary method takes the
                    // caller's serviceReturnClassName. Other models take their own ReturnTypeName.
                    // Otherwise ReturnTypeName keeps its default value.
                    if (method.IsManyOutputs)
                        method.ReturnTypeName = model.IsPrimary ? serviceReturnClassName : model.ReturnTypeName;

                    methodsArray.Add(method);

                }
            }
            NVParamMethod[] methods = methodsArray.ToArray(typeof(NVParamMethod)) as NVParamMethod[];

			// Add the input to the velocity context
			NVGenerator.Context.Put("URL", URL);
			// Context keys are the names the template looks up. Renaming a key here without
			// changing the template leaves that value undefined when the template is rendered.
			NVGenerator.Context.Put("methods", methods);
			NVGenerator.Context.Put("className", className);
			NVGenerator.Context.Put("nameSpaceName", nameSpaceName);
			NVGenerator.Context.Put("projectFileName", projectFileName);
			// This literal is the only context value that differs in kind from the monitoring
			// generator, which shares the same template file.
			NVGenerator.Context.Put("ExecutionEngine", "BrivoronExecutionEngine");
			NVGenerator.Context.Put("Debug", includeDebug);

			FileInfo generatedFile = NVGenerator.Generate();
			return generatedFile;
		}

        /// <summary>
        /// Generate Monitoring WebService
        /// </summary>
        public static FileInfo GenerateMonitoringMainWebService(AbstractOrchestrationProject project, string directory, string className, string executeName, string projectFileName, string nameSpaceName, string URL, bool includeDebug)
        {
            CreateASMXPage(directory, className, nameSpaceName);

            string filename = directory
                + System.IO.Path.DirectorySeparatorChar
                + System.IO.Path.DirectorySeparatorChar
                + className + ".cs";

            NVelocityGenerator NVGenerator = new NVelocityGenerator(MONITORING_WEBSERVICE_TEMPLATE_NAME, filename);

            System.Collections.ArrayList methodsArray = new System.Collections.ArrayList();

            foreach (Model model in project.ProjectSetupData.Models)
            {
                IComponentModel m = project.GetComponentModelById(model.ModelID);

                if (model.IsPrimary || (model.IsInvocationTarget && m.IsEnabled))
                {
                    NVParamMethod method = new NVParamMethod();
                    method.Name = model.IsPrimary ? executeName : model.ExecutionMethodName;
                    method.ModelName = model.IsPrimary ? null : model.ModelName;
                    // Unlike the brivoron service, the primary method here is given "void" as its
                    // return type, and input and output parameters carry IsNullAllowed.
                    method.ReturnTypeName = model.IsPrimary ? "void" : model.ReturnTypeName;

                    System.Collections.ArrayList inputArray = new System.Collections.ArrayList();
                    foreach (JalteZa.Core.Data.DataDefinition parm in m.InputData)
                    {
                        NVParamType p = new NVParamType();
                        p.Name = parm.Name;
                        p.DataType = parm.DataType;
                        p.IsArray = parm.IsArray;
                        p.IsNullAllowed = parm.IsNullAllowed;
                        inputArray.Add(p);
                    }
                    method.InputParms = inputArray.ToArray(typeof(NVParamType)) as NVParamType[];

                    System.Collections.ArrayList outputArray = new System.Collections.ArrayList();
                    foreach (JalteZa.Core.Data.DataDefinition parm in m.OutputData)
                    {
                        NVParamType p = new NVParamType();
                        p.Name = parm.Name;
                        p.DataType = parm.DataType;
                        p.IsArray = parm.IsArray;
                        p.IsNullAllowed = parm.IsNullAllowed;
                        outputArray.Add(p);
                    }
                    method.OutputParms = outputArray.ToArray(typeof(NVParamType)) as NVParamType[];

                    // There is no IsManyOutputs check here. ReturnTypeName was already set without
                    // a condition above.
                    methodsArray.Add(method);

                }
            }
            NVParamMethod[] methods = methodsArray.ToArray(typeof(NVParamMethod)) as NVParamMethod[];

            // Add the input to the velocity context
            NVGenerator.Context.Put("URL", URL);
            NVGenerator.Context.Put("methods", methods);
            NVGenerator.Context.Put("className", className);
            NVGenerator.Context.Put("nameSpaceName", nameSpaceName);
            NVGenerator.Context.Put("projectFileName", projectFileName);
            // Selects the monitoring engine in the shared main-service template.
            NVGenerator.Context.Put("ExecutionEngine", "MonitoringExecutionEngine");
            NVGenerator.Context.Put("Debug", includeDebug);

            FileInfo generatedFile = NVGenerator.Generate();
            return generatedFile;
        }

		/// <summary>
		/// Fills the workflow main-service template with: a start method built from the caller's
		/// inputs; "extraPoints" for the other invocable models; fixed method-name constants; and,
		/// depending on the flags and deployment info, an ID-taking start method, an abort name, an
		/// auto-start model and property get/set methods.
		/// </summary>
		public static FileInfo GenerateWorkFlowMainWebService(
			WorkflowProject 						project, 
			string 									directory, 
			string 									className, 
			string 									executeName, 
			JalteZa.Core.Data.DataDefinitionCollection 	inputs, 
			string 									nameSpaceName, 
			string 									URL,
			bool									allowExternalTrackingID,
			bool									allowWorkflowAbortions,
            bool                                    allowAutoStart,
			bool									includeDebug,
            bool                                    allowProcessID)
		{
            // The project's DeploymentInfoObject must be a WorkflowDeploymentInfo. The as-cast
            // gives null otherwise, and info is dereferenced unconditionally at the
            // PropertiesToExpose check.
            WorkflowDeploymentInfo info = project.DeploymentInfoObject as WorkflowDeploymentInfo;

			CreateASMXPage( directory, className, nameSpaceName );

			string filename = directory
				+ System.IO.Path.DirectorySeparatorChar
				+ System.IO.Path.DirectorySeparatorChar
				+ className + ".cs";

			NVelocityGenerator NVGenerator 	=	new NVelocityGenerator( WORKFLOW_WEBSERVICE_TEMPLATE_NAME, filename ) ;
			NVGenerator.Context.Put( "URL", URL);
			NVGenerator.Context.Put( "className", className ) ;
			NVGenerator.Context.Put( "nameSpaceName", nameSpaceName ) ;
			// The project file name comes from the project's MainFile, not from a parameter,
			// unlike the brivoron and monitoring generators.
			NVGenerator.Context.Put( "projectFileName", project.MainFile.Name ) ;
			NVGenerator.Context.Put( "Debug" , includeDebug ) ;

			

			// Add the input to the velocity context
			NVParamMethod startMethod = new NVParamMethod();
			startMethod.Name = executeName;
            // The start method is tied to the primary component model's Model, looked up through
            // the project.
            startMethod.ModelName = project.GetModelFromComponentModel(project.GetPrimaryComponentModel()).ModelName;
			startMethod.ReturnTypeName = "string";

			// Get the input parameters
			System.Collections.ArrayList inputArray = new System.Collections.ArrayList() ;
			// Start-method inputs come from the caller's inputs collection, not from the primary
			// component model's InputData.
			foreach(JalteZa.Core.Data.DataDefinition parm in inputs)
			{
				NVParamType p 			= new NVParamType();
				p.Name 					= parm.Name;
				p.DataType 				= parm.DataType;
				p.IsArray 				= parm.IsArray;
				p.IsNullAllowed			= parm.IsNullAllowed;
				inputArray.Add(p);
			}
			startMethod.InputParms = inputArray.ToArray(typeof(NVParamType)) as NVParamType[];
					
			NVParamType returnType 	= new NVParamType();
			returnType.DataType 	= typeof(System.String);
			returnType.IsArray  	= false;
            // The start method gets a single unnamed string output, matching its "string"
            // ReturnTypeName.
            startMethod.OutputParms = new NVParamType[] { returnType };
			
			NVGenerator.Context.Put("startMethod", startMethod);

			// Model loop methods
			System.Collections.ArrayList modelsArray = new System.Collections.ArrayList();
			// For each model
			foreach (Model model in project.ProjectSetupData.Models)
			{
				// The primary model is skipped because it is already represented by startMethod.
				if (model.IsPrimary)
					continue;

				IComponentModel m = project.GetComponentModelById(model.ModelID);

				// As in the brivoron generator, a non-primary model becomes an extra point only if
				// it is an invocation target and its component is enabled.
				if (model.IsInvocationTarget && m.IsEnabled)
				{
					NVParamMethod method = new NVParamMethod();
					method.Name = model.ExecutionMethodName;
					method.ModelName = model.ModelName;
					// This model ReturnTypeName is kept only when IsManyOutputs is true. The block
					// below overwrites it otherwise.
					method.ReturnTypeName = model.ReturnTypeName;
                    
					// Add the input parameters
					System.Collections.ArrayList inputParmsArray = new System.Collections.ArrayList() ;
					foreach(JalteZa.Core.Data.DataDefinition parm in m.InputData)
					{
						NVParamType p 		= new NVParamType();
						p.Name 				= parm.Name;
						p.DataType 			= parm.DataType;
						p.IsArray 			= parm.IsArray;
						p.IsNullAllowed		= parm.IsNullAllowed;
						inputParmsArray.Add(p);
					}
					method.InputParms = inputParmsArray.ToArray(typeof(NVParamType)) as NVParamType[];

					System.Collections.ArrayList outputParmsArray = new System.Collections.ArrayList(); 
					// Output parameters copy Name, DataType and IsArray, but not IsNullAllowed,
					// even though the inputs above do copy it.
					foreach(JalteZa.Core.Data.DataDefinition parm in m.OutputData)
					{
						NVParamType p 	= new NVParamType();
						p.Name 			= parm.Name;
						p.DataType 		= parm.DataType;
						p.IsArray 		= parm.IsArray;
						outputParmsArray.Add(p);
					}
					method.OutputParms = outputParmsArray.ToArray(typeof(NVParamType)) as NVParamType[];

					// When there are not many outputs, the return type is derived. With exactly
					// one output it is that output's full type name; for example, an Int32 output
					// gives "System.Int32". With zero outputs it becomes "string". The first
					// OutputData entry matches OutputParms[0] because both lists were built in the
					// same order.
					if (!method.IsManyOutputs)
					{
						if( method.OutputParms != null && method.OutputParms.Length == 1 )
						{
							method.ReturnTypeName = m.OutputData[0].DataType.FullName;
						}
						else
						{
							method.ReturnTypeName = "string";
						}
					}

					// Add this method.
					modelsArray.Add(method);
				}
			}
			NVParamMethod[] extraPoints = modelsArray.ToArray(typeof(NVParamMethod)) as NVParamMethod[];
			// "extraPoints" is put even when no model qualifies, in which case it is an empty
			// array.
			NVGenerator.Context.Put("extraPoints", extraPoints);

			// Always track status.
			NVGenerator.Context.Put("TRACK_STATUS_METHOD_NAME"		, 	WorkflowWebserviceGenerator.TRACK_STATUS_METHOD_NAME);
			NVGenerator.Context.Put("TRACK_STATUS_PARM_NAME"		, 	WorkflowWebserviceGenerator.TRACK_STATUS_PARM_NAME);
			NVGenerator.Context.Put("allowExternalTrackingID"		, 	allowExternalTrackingID);
			NVGenerator.Context.Put("allowWorkflowAbortions"		, 	allowWorkflowAbortions);
            NVGenerator.Context.Put("allowProcessID"                ,   allowProcessID);

			// Add method for allow external tracking ID
			if (allowExternalTrackingID)
			{
				NVParamMethod startMethodWithID = new NVParamMethod();
				// The method name is executeName with the suffix constant appended. Its inputs
				// repeat startMethod's inputs as fresh NVParamType objects.
				startMethodWithID.Name = executeName + WorkflowWebserviceGenerator.METHOD_SUFFIX_FOR_IDs;
                startMethodWithID.ModelName = project.GetModelFromComponentModel(project.GetPrimaryComponentModel()).ModelName;
				startMethodWithID.ReturnTypeName = "string";

				// Get the input parameters
				System.Collections.ArrayList inputParmsArray = new System.Collections.ArrayList() ;
				foreach(JalteZa.Core.Data.DataDefinition parm in inputs)
				{
					NVParamType p 			= new NVParamType();
					p.Name 					= parm.Name;
					p.DataType 				= parm.DataType;
					p.IsArray 				= parm.IsArray;
					p.IsNullAllowed			= parm.IsNullAllowed;
					inputParmsArray.Add(p);
				}
				startMethodWithID.InputParms = inputParmsArray.ToArray(typeof(NVParamType)) as NVParamType[];
						
				NVParamType returnTypeWithID 	= new NVParamType();
				returnTypeWithID.DataType 	= typeof(System.String);
				returnTypeWithID.IsArray  	= false;
                startMethodWithID.OutputParms = new NVParamType[] { returnTypeWithID };
				
				// "startMethodWithID" is put only when allowExternalTrackingID is true. Otherwise
				// the key is absent from the context.
				NVGenerator.Context.Put("startMethodWithID", startMethodWithID);

				
			}
			// Workflow abortions	
			if (allowWorkflowAbortions)
				NVGenerator.Context.Put("ABORT_WORKFLOW_PROCESS"		, 	WorkflowWebserviceGenerator.ABORT_WORKFLOW_PROCESS);
		

            // These three method-name constants are put on every call, whatever the flags.
            NVGenerator.Context.Put("GET_CURRENT_TASKS_FROM_TRACKING_ID", WorkflowWebserviceGenerator.GET_CURRENT_TASKS_FROM_TRACKING_ID);
            NVGenerator.Context.Put("GET_CURRENT_TASK_IDS_FROM_TRACKING_ID", WorkflowWebserviceGenerator.GET_CURRENT_TASK_IDS_FROM_TRACKING_ID);
            NVGenerator.Context.Put("CHECK_AUTOSTART_METHOD_NAME"		, 	WorkflowWebserviceGenerator.CHECK_AUTOSTART_METHOD_NAME);
			if (allowAutoStart)
			{
                // "autoStartModel" is put only when auto-start is allowed and the deployment names
                // a model other than the primary one. In both other cases the key is absent.
                if (!info.AutoStartWithPrimaryModel)
				{
                    NVGenerator.Context.Put("autoStartModel", info.ModelToAutoStartWith);
				}
			}

            // A null or empty PropertiesToExpose means neither "setDataMethods" nor
            // "getDataMethods" is put.
            if (info.PropertiesToExpose != null &&
                info.PropertiesToExpose.Length > 0)
            {
                System.Collections.ArrayList setMethodsArray = new System.Collections.ArrayList();
                System.Collections.ArrayList getMethodsArray = new System.Collections.ArrayList();

                // Each exposed property may produce a setter, a getter, both or neither. The type
                // string is DataTypeName with "[]" appended for arrays; for example, "Int32" with
                // IsArray gives "Int32[]". A setter carries that string in Properties["dataType"].
                // A getter carries it as ReturnTypeName.
                foreach (WorkflowPropertiesToExpose ex in info.PropertiesToExpose)
                {
                    if (ex.ExposeSet)
                    {
                        NVParamMethod method = new NVParamMethod();
                        method.Name = ex.SetMethodName;
                        // Properties.Add is called with fixed keys on a new NVParamMethod, so each
                        // key is added once per method.
                        method.Properties.Add("dataName", ex.VariableName);
                        method.Properties.Add("dataType", ex.DataTypeName + (ex.IsArray ? "[]" : ""));
                        setMethodsArray.Add(method);
                    }

                    if (ex.ExposeGet)
                    {
                        NVParamMethod method = new NVParamMethod();
                        method.Name = ex.GetMethodName;
                        method.Properties.Add("dataName", ex.VariableName);
                        method.ReturnTypeName = ex.DataTypeName + (ex.IsArray ? "[]" : "");
                        getMethodsArray.Add(method);
                    }
                }

                NVParamMethod[] setMethods = setMethodsArray.ToArray(typeof(NVParamMethod)) as NVParamMethod[];
                NVParamMethod[] getMethods = getMethodsArray.ToArray(typeof(NVParamMethod)) as NVParamMethod[];
                
                NVGenerator.Context.Put("setDataMethods", setMethods);
                NVGenerator.Context.Put("getDataMethods", getMethods);
            }

            FileInfo generatedFile = NVGenerator.Generate();
			return generatedFile;
		}

        /// <summary>
        /// Shorter overload: it turns auto-start off and process IDs on.
        /// </summary>
        public static FileInfo GenerateWorkFlowMainWebService(
            WorkflowProject project,
            string directory,
            string className,
            string executeName,
            JalteZa.Core.Data.DataDefinitionCollection inputs,
            string nameSpaceName,
            string URL,
            bool allowExternalTrackingID,
            bool allowWorkflowAbortions,
            bool includeDebug)
        {
            return GenerateWorkFlowMainWebService(project, directory, className, executeName, inputs, nameSpaceName, URL, allowExternalTrackingID, allowWorkflowAbortions, false, includeDebug, true);
        }
		/// <summary>
		/// Generate Workflow Component WebService
		/// </summary>
		public static FileInfo GenerateWorkflowComponentWebService(string directory, IWorkflowComponent wc, string URL, string nameSpaceName)
		{

			// The .asmx page, class name and .cs file are all named by the component's
			// WebServiceName.
			CreateASMXPage( directory, wc.WebServiceName, nameSpaceName );

			string filename = directory 
				+ System.IO.Path.DirectorySeparatorChar 
				+ System.IO.Path.DirectorySeparatorChar 
				+ wc.WebServiceName + ".cs";
			
			NVelocityGenerator NVGenerator 						=	new NVelocityGenerator( WORKFLOW_COMPONENT_WEBSERVICE_TEMPLATE_NAME, filename);
			NVGenerator.Context.Put( "nameSpaceName", 			nameSpaceName) ;
			NVGenerator.Context.Put( "componentName", 			wc.Name);
			// componentType is the full name of the component's runtime type, not of the interface
			// it is passed as.
			NVGenerator.Context.Put( "componentType", 			wc.GetType().FullName);
			NVGenerator.Context.Put( "className", 				wc.WebServiceName ) ;
            object[] attrs =    wc.GetType().GetCustomAttributes(typeof(WorkflowNamespaceURIAttribute), true);
            // A WorkflowNamespaceURIAttribute on the component type, inherited ones included,
            // replaces the caller's URL. When several are found, the first is used.
            if (attrs != null && attrs.Length > 0)
                NVGenerator.Context.Put("URL", ((WorkflowNamespaceURIAttribute)attrs[0]).Namepace);
            else
			    NVGenerator.Context.Put( "URL", 					URL);

			// Get the methods
			System.Reflection.MethodInfo[] methods 			=	wc.GetType().GetMethods();
			System.Collections.ArrayList methodsArray 		= 	new System.Collections.ArrayList() ;
			
			// Public methods, inherited ones included, are examined. GetMethods does not guarantee
			// any order. A method with the data-access attribute is handled only as a data-access
			// method, even if it also has the response attribute. Methods with neither attribute
			// are ignored.
			foreach(System.Reflection.MethodInfo m in methods)
			{
				// Its a data method
				object[] attrList 							=	m.GetCustomAttributes(typeof(WorkflowDataAccessMethodAttribute),true);
				if (attrList != null && attrList.Length > 0)
				{
					// Validate the method
					JalteZa.Framework.InvalidReason[] invalidReasons = WorkflowDataAccessMethodAttribute.Validate(wc, m);
					// One invalid method stops the whole generation with an exception. The .asmx
					// page written above is left in place.
					if( invalidReasons != null && invalidReasons.Length > 0 )
						throw new Exception( m.Name + " " + JalteZa.Framework.Translation.Translate.This( "is not valid" ));

					// Make method for viewer
					NVParamMethod method 					= 	new NVParamMethod();
					method.Name 							=	m.Name;
					// The return type is reflected as a full name; for example, a void method
					// gives "System.Void".
					method.ReturnTypeName					=	m.ReturnType.FullName;

					System.Collections.ArrayList parmsArray = 	new System.Collections.ArrayList();
					foreach(System.Reflection.ParameterInfo p in m.GetParameters())
					{
                        // The data and tracking parameters are left out of the web method's
                        // signature. The argument string below supplies them from the item
                        // instead.
                        if (p.Name.Equals("data") || p.Name.Equals(WorkflowWebserviceGenerator.TRACK_STATUS_PARM_NAME))
                            continue; // VS report this as a string instead of NVelocity.Context
						parmsArray.Add( new NVParamType(p) );
					}
					method.InputParms						=	parmsArray.ToArray(typeof(NVParamType)) as NVParamType[];

					// An output parameter is added only for a non-void return type.
					if (m.ReturnType != typeof(void))
						method.AddOutParm( new NVParamType(m.ReturnType) );

					// Builds the argument list the generated code uses to call the component
					// method, in declaration order. For example, (object data, int count) gives
					// "__lb__item.Data, count". A parameter with the tracking name is mapped to
					// "__lb__item.WorkflowTrackingID".
					string paramsString = "";
					foreach(System.Reflection.ParameterInfo p in m.GetParameters())
					{
						if (paramsString.Length != 0)
							paramsString = paramsString + ", ";
						if (p.Name.Equals("data"))
						{
							paramsString = paramsString + ITEM_NAME + ".Data";
						}
						else if (p.Name.Equals(WorkflowWebserviceGenerator.TRACK_STATUS_PARM_NAME))
						{
							paramsString = paramsString + ITEM_NAME + ".WorkflowTrackingID";
						}
						else
						{
							paramsString = paramsString + p.Name;
						}
					}

					// Add the parm string to be output in generator.
					method.Properties.Add("paramStatement", paramsString);

					// Add the type
					method.Properties.Add("type", "WorkflowDataAccessMethod");

					// The "type" property tells the template which kind of method this is, since
					// both kinds share one "methods" array.
					methodsArray.Add( method );
				}
				else
				{
				
					//	Response Method.
					attrList 	=	m.GetCustomAttributes(typeof(WorkflowResponseMethodAttribute),true);

					// Response methods get no ReturnTypeName and no output parameter, whatever
					// their reflected return type.
					if (attrList != null && attrList.Length > 0)
					{
						// Validate the method
						JalteZa.Framework.InvalidReason[] invalidReasons = WorkflowResponseMethodAttribute.Validate(wc, m);
						if( invalidReasons != null && invalidReasons.Length > 0 )
							throw new Exception( m.Name + " " + JalteZa.Framework.Translation.Translate.This( "is not valid" ));

						// Make method for viewer
						NVParamMethod method 		= 	new NVParamMethod();
						method.Name 				=	m.Name;

						System.Collections.ArrayList parmsArray = 	new System.Collections.ArrayList();
						foreach(System.Reflection.ParameterInfo p in m.GetParameters())
						{
                            if (p.Name.Equals("data") || p.Name.Equals(WorkflowWebserviceGenerator.TRACK_STATUS_PARM_NAME))
								continue; // VS report this as a string instead of NVelocity.Context
							parmsArray.Add( new NVParamType(p) );
						}
						method.InputParms			=	parmsArray.ToArray(typeof(NVParamType)) as NVParamType[];

						string paramsString = "";
						foreach(System.Reflection.ParameterInfo p in m.GetParameters())
						{
							if (paramsString.Length != 0)
								paramsString = paramsString + ", ";
							if (p.Name.Equals("data"))
							{
								paramsString = paramsString + ITEM_NAME + ".Data";
							}
							else if (p.Name.Equals("workflowTrackingId"))
							{
								paramsString = paramsString + ITEM_NAME + ".WorkflowTrackingID";
							}
							else
							{
								paramsString = paramsString + p.Name;
							}
						}

						// Add the parm string to be output in generator.
						method.Properties.Add("paramStatement", paramsString);

						// Add the type
						method.Properties.Add("type", "WorkflowResponseMethod");
						
						// Response methods are marked "WorkflowResponseMethod" in the same shared
						// array.
						methodsArray.Add( method );
					}
				}
			}
			// "methods" is put even when no method is marked, in which case it is an empty array.
			NVParamMethod[] methods2 = methodsArray.ToArray(typeof(NVParamMethod)) as NVParamMethod[];
			NVGenerator.Context.Put("methods", methods2);
            
			FileInfo generatedFile = NVGenerator.Generate();
			return generatedFile;			
		}

		/// <summary>
		/// Generate weBservice for Runtime Defined Workflow Components
		/// </summary>
        public static FileInfo GenerateRuntimeDefinedWorkflowComponentWebService(string directory, IRuntimeDefinedWorkflowComponent rc, string URL, string nameSpaceName)
		{
			// Validation runs before any file is written, so an invalid component or empty service
			// name leaves no .asmx or .cs file behind.
			JalteZa.Framework.InvalidReason[] invalidReasons = rc.GetInvalidReasons(true);
			if (invalidReasons != null && invalidReasons.Length > 0)
				throw new Exception( rc.Name + " " + JalteZa.Framework.Translation.Translate.This( "is not valid" ));
			if (String.IsNullOrEmpty(rc.DefinedWebserviceName))
				throw new Exception(JalteZa.Framework.Translation.Translate.This( "Defined webservice name is not supported!" ));

			CreateASMXPage( directory, rc.DefinedWebserviceName, nameSpaceName);

            string filename = directory + System.IO.Path.DirectorySeparatorChar
				+ System.IO.Path.DirectorySeparatorChar
				+ rc.DefinedWebserviceName + ".cs";

			NVelocityGenerator NVGenerator = 	new NVelocityGenerator( WORKFLOW_COMPONENT_WEBSERVICE_TEMPLATE_NAME, filename );
			NVGenerator.Context.Put( "nameSpaceName", 		nameSpaceName	);
			NVGenerator.Context.Put( "componentName", 		rc.Name			);

			// Unlike the reflected-component generator, componentType here is the interface's full
			// name, not the runtime type of rc.
			NVGenerator.Context.Put( "componentType", 		typeof(IRuntimeDefinedWorkflowComponent).FullName );
			NVGenerator.Context.Put( "className", 			rc.DefinedWebserviceName ) ;
            // The namespace attribute is still looked up on rc's runtime type, with the caller's
            // URL as the fallback.
            object[] attrs = rc.GetType().GetCustomAttributes(typeof(WorkflowNamespaceURIAttribute), true);
            if (attrs != null && attrs.Length > 0)
                NVGenerator.Context.Put("URL", ((WorkflowNamespaceURIAttribute)attrs[0]).Namepace);
            else
                NVGenerator.Context.Put("URL", URL);


            System.Collections.ArrayList methodsArray = new System.Collections.ArrayList();

			// Each exposed data definition becomes a "Get" method. It takes a string
			// workflowTaskId and has one output parameter of the definition's type. The raw
			// definition name is kept in "valueName" for the template, separate from the converted
			// method name.
			if (rc.DataToExpose != null)
			{
				foreach (JalteZa.Core.Data.DataDefinition d in rc.DataToExpose)
				{
					NVParamMethod method = 	new NVParamMethod();
					method.Name          =	"Get" + NVParamType.ConvertToVar(d.Name);
					method.AddInParm(new NVParamType("workflowTaskId", typeof(string)));
					NVParamType v  = new NVParamType();
					v.DataType     = d.DataType;
					v.Name         = d.Name;
					v.IsArray      = d.IsArray;
					method.AddOutParm(v);
					method.Properties.Add("valueName",   d.Name);
					method.Properties.Add("type", "RuntimeDefinedAccesData");
					methodsArray.Add( method );
				}
			}
			// Each output path becomes a void "Execute" method. When the path has a Parameters
			// list, the inputs are workflowTaskId first, then each parameter. When Parameters is
			// null, InputParms is not assigned at all, not even workflowTaskId.
			if (rc.OutputPaths != null)
			{
				foreach (RuntimeWorkflowPathDefinition rd in rc.OutputPaths)
				{
					NVParamMethod method = 	new NVParamMethod();
					method.Name          =	"Execute" + NVParamType.ConvertToVar(rd.WorkflowResultingPath);
					method.ReturnTypeName =	"void";
					if (rd.Parameters != null)
					{
						System.Collections.ArrayList inputs = new System.Collections.ArrayList();
						inputs.Add(new NVParamType("workflowTaskId", typeof(string)));
                        foreach (JalteZa.Core.Data.DataDefinition d in rd.Parameters)
						{
							NVParamType v        = new NVParamType();
							v.DataType           = d.DataType;
							v.Name               = d.Name;
							v.IsArray            = d.IsArray;
							inputs.Add(v);
						}
						method.InputParms    = inputs.ToArray(typeof(NVParamType)) as NVParamType[];
					}
					// The unconverted path text is kept in "path" alongside the converted method
					// name.
					method.Properties.Add("path", rd.WorkflowResultingPath);
					method.Properties.Add("type", "RuntimeDefinedResponse");
					methodsArray.Add( method );
				}
			}
			NVParamMethod[] methods = methodsArray.ToArray(typeof(NVParamMethod)) as NVParamMethod[];
			NVGenerator.Context.Put("methods", methods);

			FileInfo generatedFile = NVGenerator.Generate();
			return generatedFile;			
		}

		public static FileInfo GenerateRuntimeDefinedDialogComponentWebService(string directory, IRunTimeDefinedDialogComponent rc)
		{
			// The exception messages here are plain text, not passed through Translate like the
			// other generators.
			JalteZa.Framework.InvalidReason[] invalidReasons = rc.GetInvalidReasons(true);
			if (invalidReasons != null && invalidReasons.Length > 0)
				throw new Exception( rc.Name + " is not valid");
			if (String.IsNullOrEmpty(rc.WebServiceName))
				throw new Exception("Defined webservice name is not supported!");

			// The .asmx Class attribute uses the fixed namespace "ExternalDialogStep". Only
			// "className" is put into the context, with no namespace or URL key.
			CreateASMXPage( directory, rc.WebServiceName, "ExternalDialogStep");

			NVelocityGenerator NVGenerator 	= new NVelocityGenerator( DIALOG_WEBSERVICE_TEMPLATE_NAME, directory + System.IO.Path.DirectorySeparatorChar + System.IO.Path.DirectorySeparatorChar + rc.WebServiceName + ".cs" );
			NVGenerator.Context.Put( "className", 			rc.WebServiceName ) ;

			System.Collections.ArrayList methodsArray = new System.Collections.ArrayList();

			if (rc.DataToExposeForGet != null)
			{
				// Dialog getters take no input parameters, unlike the runtime-defined workflow
				// getters, which take a workflowTaskId.
				foreach (JalteZa.Core.Data.DataDefinition d in rc.DataToExposeForGet)
				{
					NVParamMethod method = new NVParamMethod();
					method.Name          =	"Get" + NVParamType.ConvertToVar(d.Name);
					NVParamType v        = new NVParamType();
					v.DataType           = d.DataType;
					v.Name               = d.Name;
					v.IsArray            = d.IsArray;
					method.AddOutParm(v);
					method.Properties.Add("valueName",   d.Name);
					methodsArray.Add( method );
				}
			}
			NVParamMethod[] methods = methodsArray.ToArray(typeof(NVParamMethod)) as NVParamMethod[];
			// "methods" and "setmethods" are put even when their source collections are null, in
			// which case both are empty arrays.
			NVGenerator.Context.Put("methods", methods);

			System.Collections.ArrayList setmethodsArray = new System.Collections.ArrayList();
			if (rc.DataToExposeForSet != null)
			{
				foreach (JalteZa.Core.Data.DataDefinition d in rc.DataToExposeForSet)
				{
					NVParamMethod method = new NVParamMethod();
					method.Name          =	"Set" + NVParamType.ConvertToVar(d.Name);
					// Each setter takes one input built directly from the data definition and
					// stores the raw name in "valueName".
					method.AddInParm(new NVParamType(d));
					method.Properties.Add("valueName",   d.Name);
					setmethodsArray.Add(method);
				}
			}
			NVParamMethod[] setmethods = setmethodsArray.ToArray(typeof(NVParamMethod)) as NVParamMethod[];
			NVGenerator.Context.Put("setmethods", setmethods);

			FileInfo generatedFile = NVGenerator.Generate();
			return generatedFile;			
		}


		/// <summary>
		/// Generate Auto Invoke Service with new method names
		/// </summary>
		public static FileInfo GenerateAutoInvokeService(string directory, string className, string executeName, string returnTypeName)
		{
			// The .asmx and .cs names and the "Default" namespace are fixed. The className
			// argument reaches the template only as WebServiceName, and a second call for the same
			// directory replaces both files.
			CreateASMXPage( directory, "AutoInvokeService", "Default" );
			
			NVelocityGenerator NVGenerator 	= new NVelocityGenerator( AUTOINVOKE_TEMPLATE_NAME, System.IO.Path.Combine(directory, "AutoInvokeService.cs") );
			NVGenerator.Context.Put( "WebServiceName", className);
			NVGenerator.Context.Put( "MethodName", executeName);
            NVGenerator.Context.Put("ReturnType", returnTypeName);

			FileInfo generatedFile = NVGenerator.Generate();
			return generatedFile;
		}

		/// <summary>
		/// Generate Auto Delegate Invoke Service
		/// </summary>
        public static FileInfo GenerateAutoInvokeDelegateService(string directory, string className, string executeName)
		{
			CreateASMXPage( directory, "AutoInvokeDelegateService", "Default" );

			// This follows the same fixed-name pattern, without a ReturnType value.
			NVelocityGenerator NVGenerator 	= new NVelocityGenerator( AUTOINVOKEDELEGATE_TEMPLATE_NAME, System.IO.Path.Combine(directory, "AutoInvokeDelegateService.cs") );
			NVGenerator.Context.Put( "WebServiceName", className);
			NVGenerator.Context.Put( "MethodName", executeName);

            FileInfo generatedFile = NVGenerator.Generate();
            return generatedFile;
		}

		/// <summary>
		/// Generate Schedule Invoke Service
		/// </summary>
		public static FileInfo GenerateScheduleInvokeService(string directory, string className, string executeName, string returnTypeName)
		{
			CreateASMXPage( directory, "ScheduleInvokeService", "Default" );
			
			// This takes the same inputs as the auto-invoke service but uses a different template
			// and fixed file name.
			NVelocityGenerator NVGenerator 	= new NVelocityGenerator( SCHEDULEINVOKE_TEMPLATE_NAME, System.IO.Path.Combine(directory, "ScheduleInvokeService.cs"));
			NVGenerator.Context.Put( "WebServiceName", className);
			NVGenerator.Context.Put( "MethodName", executeName);
            NVGenerator.Context.Put("ReturnType", returnTypeName);

			FileInfo generatedFile = NVGenerator.Generate();
			return generatedFile;
		}

		/// <summary>
		/// Generate Schedule Invoke Service with delegate
		/// </summary>
		public static FileInfo GenerateScheduleInvokeDelegateService(string directory, string className, string executeName)
		{
			CreateASMXPage( directory, "ScheduleInvokeDelegateService", "Default" );
			
			NVelocityGenerator NVGenerator 	= new NVelocityGenerator( SCHEDULEINVOKEDELEGATE_TEMPLATE_NAME, System.IO.Path.Combine(directory, "ScheduleInvokeDelegateService.cs") );
			NVGenerator.Context.Put( "WebServiceName", className);
			NVGenerator.Context.Put( "MethodName", executeName);

			FileInfo generatedFile = NVGenerator.Generate();
			return generatedFile;
		}

		/// <summary>
		/// Generate Workflow Auto Start Service
		/// </summary>
		public static FileInfo GenerateWorkFlowAutoStartService(string directory, string projectFileName, string autoStartModel)
		{
			CreateASMXPage( directory, "ScheduleInvokeDelegateService", "Default" );
			
			NVelocityGenerator NVGenerator 	= new NVelocityGenerator( WORKFLOW_AUTOSTART_TEMPLATE_NAME, System.IO.Path.Combine(directory, "ScheduleInvokeDelegateService.cs") );
			NVGenerator.Context.Put( "projectFileName", projectFileName);
			NVGenerator.Context.Put( "autoStartModel", autoStartModel);
			
			// The web service name is fixed here rather than taken from a parameter.
			NVGenerator.Context.Put( "WebServiceName", "WorkflowManagementService");
			
			FileInfo generatedFile = NVGenerator.Generate();
			return generatedFile;
		}


		public static FileInfo GenerateAutoLoadService(string directory, string projectName, string executionEngine)
		{
			CreateASMXPage( directory, "AutoLoadService", "Default" );
			
			NVelocityGenerator NVGenerator 	= new NVelocityGenerator( AUTOLOAD_TEMPLATE_NAME, System.IO.Path.Combine(directory, "AutoLoadService.cs") );
			NVGenerator.Context.Put( "projectFileName", projectName);
			// Fills the same ExecutionEngine key that the main-service generators set to fixed
			// engine names, here taken from the caller.
			NVGenerator.Context.Put( "ExecutionEngine", executionEngine);

			FileInfo generatedFile = NVGenerator.Generate();
			return generatedFile;
		}



		/// <summary>
		/// Writes a one-line .asmx directive. For example, className "OrderService" and
		/// nameSpaceName "Shop.Services" give Codebehind="OrderService.asmx.cs" and
		/// Class="Shop.Services.OrderService". FileMode.Create replaces any existing page. The
		/// directory must already exist, or File.Open throws.
		/// </summary>
		public static void CreateASMXPage(string directory, string className, string nameSpaceName)
		{
			System.IO.Stream s = System.IO.File.Open( directory 
				+ System.IO.Path.DirectorySeparatorChar
				+ System.IO.Path.DirectorySeparatorChar
				+ className + ".asmx", System.IO.FileMode.Create);
			System.IO.StreamWriter sw = new System.IO.StreamWriter(s);

			string page = "<%@ WebService Language=\"c#\" Codebehind=\"" + className + ".asmx.cs\" Class=\"" + nameSpaceName + "." + className + "\" %>"; 
			sw.WriteLine(page);
			// Closing the writer flushes its buffered text to the stream. Without it, the page
			// could be left empty.
			sw.Close();
			s.Close();

		}
	}
}
