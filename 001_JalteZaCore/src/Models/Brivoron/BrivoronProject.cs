/*
 * Defines the brivoron project type. Its settings come from BrivoronDeploymentInfo, and each of
 * its models is a BrivoronModel. The primary model and every invocation-target model become
 * methods of one web service, each with a "_TEST" companion method. RunValidation rejects method
 * names that clash with the project's service or method name. GetDeploymentURLFromBase builds the
 * links clients call, using SetupMethod to map model inputs and outputs to parameter and return
 * types. AddDeploymentArtifacts passes the same settings to the web service generator. In design
 * mode the constructor adds a web.config resource if the project has none.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.IO;
using JalteZa.Core.Data;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Framework.Translation;
using JalteZa.Core.ExecutionEngine;
using JalteZa.Core;

namespace JalteZa.Core.Models.Brivoron
{
	/// <summary>
	/// Brivoron project whose primary and invokable models are all exposed as methods of one web
	/// service.
	/// </summary>
	public class BrivoronProject : AbstractOrchestrationProject
	{
		

		public BrivoronProject(FileInfo file) : base(file) 
		{

			// Runs only in design mode. The match is on the ending of the lowercased name, so
			// "App.Web.Config" also counts.
			if(DesignMode.IsInDesignMode) {
				//Needs to be in the file list
				bool found = false;
				foreach(Resource rs in this.ProjectSetupData.Resources)
				{
					if(rs.ResourceName.ToLower().EndsWith("web.config"))
					{
						found = true;
						break;
					}
				}

				if(found == false)
				{
					// Copies the web.config resource bundled with this type into the project
					// folder and registers the copy as a resource, so a later open finds it and
					// skips this step.
					ResourceUtilities.CopyResourceToDirectory(this.MainFile.Directory, GetType(), "web.config", "web.config", null);
					AddResource( System.IO.Path.Combine(this.MainFile.Directory.FullName, "web.config"), false, true, null);
				}
			}
		}

		protected override InvalidReason[] RunValidation()
		{
			List<InvalidReason> invalids = new List<InvalidReason>();

			// The base class's reasons come first and the brivoron checks are appended after them;
			// a null base result counts as none.
			InvalidReason[] result = base.RunValidation();

			if(result != null)
				invalids.AddRange(result);

			// When the deployment info is of another type, only the base reasons are returned.
			BrivoronDeploymentInfo info = DeploymentInfoObject as BrivoronDeploymentInfo;

			if(info != null)
			{
				// Example: ServiceName "Orders" with MethodName "Orders" adds one Build-level
				// reason. The comparison is case-sensitive, so "orders" passes.
				if(info.MethodName != null && info.MethodName.Equals(info.ServiceName))
				{
					invalids.Add(new InvalidReasonTranslated(this, "The execution method name of an invocation target model must be different from the project service name.", "The execution method name of an invocation target model must be different from the project service name.", BreakLevel.Build));
				}

				//Check for model execution conflicts
				foreach(Model m in this.ProjectSetupData.Models)
				{
					
				
					// Only invocation targets become web methods, so only they are checked against
					// the project's method and service names.
					if(!m.IsInvocationTarget)
						continue;
				
					if(m.ExecutionMethodName == info.MethodName)
						invalids.Add(new InvalidReason(this, Translate.This("The execution method name of an invocation target model must be different from the project method name."), string.Format(Translate.This("Model") + ": {0}", m.ModelName), BreakLevel.Build));

					if(m.ExecutionMethodName != null && m.ExecutionMethodName.Equals(info.ServiceName))
						invalids.Add(new InvalidReason(this, Translate.This("The execution method name of an invocation target model must be different from the project service name."), string.Format(Translate.This("Model") + ": {0}", m.ModelName), BreakLevel.Build));


				}
			}

			return invalids.ToArray();
		}
		

		/// <summary>
		/// Returning false lets invokable models take non-simple input types, which SetupMethod
		/// maps through their DataType.
		/// </summary>
		public override bool OnlyAllowSimpleTypesAsInputsOnInvokableModels()
		{
			return false;
		}

		
		public override ProjectTypeEnum GetProjectType()
		{
			return ProjectTypeEnum.Maestro;
		}

		

		
		/// <summary>
		/// The primary flag is ignored; every model is a BrivoronModel.
		/// </summary>
		public override Type GetModelType(bool primary)
		{
			return typeof(BrivoronModel);
		}

		public override bool ShowInputsOnInvokableModel()
		{
			return true;
		}

		public override bool ShowOutputsOnInvokableModel()
		{
			return true;
		}

		public override bool AllowMultipleInvokePoints()
		{
			return true;
		}

		




		//DLL stuff
		public override object CreateDeploymentInfo()
		{
			return new BrivoronDeploymentInfo();
		}

	

		public override ExecutionLinks GetDeploymentURLFromBase(string baseURL, string baseDirectory)
		{
			BrivoronDeploymentInfo docInfo = (BrivoronDeploymentInfo) this.DeploymentInfoObject;

			ExecutionLinks links = new ExecutionLinks();

			ExecutionTarget primaryTarget = new ExecutionTarget();


			
			List<ExecutionMethod> methods = new List<ExecutionMethod>();

			// For example, base "B" and ServiceName "Orders" give "B/Orders.asmx". All model
			// methods are attached to this one target.
			primaryTarget.URL = baseURL + "/" + docInfo.ServiceName + ".asmx";

			IComponentModel primaryModel = GetPrimaryComponentModel();

			ExecutionMethod method = new ExecutionMethod();
			method.ModelId = primaryModel.Id;

			SetupMethod(method, docInfo.MethodName, primaryModel.OutputData, primaryModel.InputData);

			methods.Add(method);

			// The test companion has no outputs and two string inputs, testName and testRunId,
			// matching the engine's StartTest parameters; for "Execute" it is named
			// "Execute_TEST".
			ExecutionMethod testMethod = new ExecutionMethod();
			testMethod.ModelId = primaryModel.Id;
			testMethod.IsTestMethod = true;
			SetupMethod(testMethod, docInfo.MethodName + "_TEST", new DataDefinitionCollection(), new DataDefinitionCollection(new DataDefinition[] { new DataDefinition("testName", typeof(string)),new DataDefinition("testRunId", typeof(string)) }));
			methods.Add(testMethod);

			// The primary model's pair was added above, so it is skipped here. Each invocation
			// target then adds its own pair, in ProjectSetupData order, under its
			// ExecutionMethodName.
			foreach(Model model in this.ProjectSetupData.Models)
			{
				if(model.IsPrimary)
					continue;

				// The model is looked up for every non-primary model, but only invocation targets
				// use it.
				IComponentModel mod = this.GetComponentModelById(model.ModelID);

				if(model.IsInvocationTarget)
				{
					method = new ExecutionMethod();
					method.ModelId = mod.Id;

					SetupMethod(method, model.ExecutionMethodName, mod.OutputData, mod.InputData);

					methods.Add(method);

					testMethod = new ExecutionMethod();
					testMethod.ModelId = mod.Id;
					testMethod.IsTestMethod = true;
					SetupMethod(testMethod, model.ExecutionMethodName + "_TEST", new DataDefinitionCollection(), new DataDefinitionCollection(new DataDefinition[] { new DataDefinition("testName", typeof(string)),new DataDefinition("testRunId", typeof(string)) }));
					methods.Add(testMethod);
				}
			}

			primaryTarget.Methods = methods.ToArray();

			links.PrimaryExecutionTarget = primaryTarget;

			links.DebuggingServiceUri = baseURL + "/" + DEBUGGING_WEBSEVICE_NAME;

			List<ExecutionTarget> targets = new List<ExecutionTarget>();

			// Resources flagged as invocation targets become extra targets at the base URL plus
			// the resource name, with no methods.
			foreach(Resource rs in this.ProjectSetupData.Resources)
			{
				if(rs.InvocationTarget)
				{
					ExecutionTarget target = new ExecutionTarget();
					target.URL = baseURL + "/" + rs.ResourceName;

					targets.Add(target);
				}
			}

			// When no resource qualifies, ExecutionTargets is left unset rather than set to an
			// empty array.
			if(targets.Count != 0)
			{
				links.ExecutionTargets = targets.ToArray();
			}


			return links;
		}

		/// <summary>
		/// Fills in the name, return type and parameters of the given ExecutionMethod from a
		/// model's data definitions; the first parameter is that method, despite its name.
		/// </summary>
		public static void SetupMethod(ExecutionMethod primaryTarget, string methodName, DataDefinitionCollection outputData, DataDefinitionCollection inputData)
		{
			// With no outputs, ReturnType keeps whatever value the passed method already has.
			if(outputData.Count == 0)
			{
			}
			else if(outputData.Count == 1)
			{
				if(outputData[0].IsArray)
				{
					// An empty array of the element type is built only to get its Type; for
					// example, string gives string[].
					primaryTarget.ReturnType = Array.CreateInstance( outputData[0].DataType, 0 ).GetType();
				}
				else
				{
					primaryTarget.ReturnType = outputData[0].DataType;
				}
			}
			else
			{
				// Two or more outputs are packed into one generated type, with one ParamType per
				// output giving its name, array flag and data type.
				ArrayList ar = new ArrayList();

				foreach(object ob in outputData)
				{
					DataDefinition def = (DataDefinition) ob;

					ParamType pt = new ParamType();
					pt.Name = def.Name;
					pt.IsArray = def.IsArray;
					pt.DataType = def.DataType;

					ar.Add(pt);
				}

				ParamType[] collParamTypes = (ParamType[]) ar.ToArray(typeof(ParamType));

				primaryTarget.ReturnType = PrimitivePropertyGridUtility.CreateType(collParamTypes, false);
			}

			primaryTarget.MethodName = methodName;

			// Null or empty input definitions leave MethodExecutionParameters untouched.
			if(inputData != null && inputData.Count != 0)
			{
				ArrayList ar = new ArrayList();

				foreach(object ob in inputData)
				{
					DataDefinition def = (DataDefinition) ob;

					ExecutionParamter parm = new ExecutionParamter();
					parm.Name = def.Name;
					parm.DefaultValue = def.DefaultValue;
					// A parameter is required exactly when its definition does not allow null.
					parm.IsRequired = !def.IsNullAllowed;
					if(def.IsArray)
					{
						parm.ParamterType = Array.CreateInstance( def.DataType, 0 ).GetType();
					}
					else
					{
						parm.ParamterType = def.DataType;
					}
					
					ar.Add(parm);
				}

				primaryTarget.MethodExecutionParameters = (ExecutionParamter[]) ar.ToArray(typeof(ExecutionParamter));
			}

		}

		
		public override void AddDeploymentArtifacts(DirectoryInfo location, bool includeDebuggingArtifacts)
		{
			BrivoronDeploymentInfo info = (BrivoronDeploymentInfo) this.DeploymentInfoObject;

			// Every deployment setting is passed to the generator, together with the project's
			// main file name and the debugging flag.
			BrivoronWebserviceGenerator.Generate(this, location.FullName, info.ServiceName, info.MethodName, this.MainFile.Name, info.NameSpace, info.URI, info.ServiceReturnClassName, info.AutoLoad, includeDebuggingArtifacts);
		}


		public FileInfo CreateAsDLL(DirectoryInfo info, string dllName)
		{
			return null;
		}
	}
}
