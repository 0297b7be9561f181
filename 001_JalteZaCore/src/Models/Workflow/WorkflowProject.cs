/*
 * Defines the workflow project type: it prepares the project's support files when opened in design
 * mode, fills in required properties when saving, checks workflow-specific rules, writes
 * deployment files and describes the deployed endpoints. Most members read the same
 * WorkflowDeploymentInfo through DeploymentInfoObject, and they read ProjectSetupData for
 * resources, properties and models. The constructor adds web.config, end page, error page,
 * management page and form builder resources if they are missing, then registers two services.
 * RunValidation and GetDeploymentURLFromBase both walk the project's models and the same
 * deployment settings. The first reports rule violations. The second builds the execution targets
 * that match the files AddDeploymentArtifacts writes, such as composer.aspx,
 * WorkflowManagementService.asmx and the service .asmx.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.IO;
using JalteZa.Framework;
using JalteZa.Framework.Translation;
using System.Reflection;
using System.Xml.Serialization;
using System.Xml ;
using System.Xml.XPath;
using System.Collections.Generic;

using JalteZa.Core.Utilities;
using JalteZa.Core.Data;
using JalteZa.Core.Models.Dialog;
using JalteZa.Core.Models.NVelocityGenerate;
using JalteZa.Core.Licensing;
using JalteZa.Core.Licensing.New;

namespace JalteZa.Core.Models.Workflow
{
	/// <summary>
	/// Summary description for WorkflowProject.
	/// </summary>
	public class WorkflowProject  : AbstractOrchestrationProject
	{
		/// <summary>
		/// MainFile and ProjectSetupData are read here after the base constructor has run. Apart
		/// from the two service registrations at the end, everything in this body depends on design
		/// mode.
		/// </summary>
		public WorkflowProject(FileInfo file) : base(file)
		{
			// The resource checks and file copies run only in design mode. In any other mode the
			// constructor only registers the two services at the end.
			if (DesignMode.IsInDesignMode) 
			{
				// ensure the web.config exists and is setup with proper configuration
				bool foundWebConfig = false;
				string webConfigLocation = null;
				// Resource names are matched by a lower-cased suffix, so "Web.Config" or
				// "sub\web.config" both count. The first match ends the search and its name is
				// kept for the edit below.
				foreach ( Resource res in ProjectSetupData.Resources ) 
				{
					if (res.ResourceName.ToLower().EndsWith("web.config"))
					{
						foundWebConfig = true;
						webConfigLocation = res.ResourceName;
						break;
					}
				}
				if ( ! foundWebConfig) 
				{
					// When no web.config is registered, the embedded template is copied beside the
					// main file and then registered as a resource with the absolute path it was
					// copied to.
					ResourceUtilities.CopyResourceToDirectory(MainFile.Directory, GetType(), "web.config", "web.config");
					this.AddResource(Path.Combine(MainFile.Directory.FullName,"web.config"), false, true, null);
					
				}
				else 
				{
					// A leading ".\" is removed so the name can be joined to the project
					// directory. For example, ".\web.config" becomes "web.config" and then
					// "<project dir>\web.config". A rooted name would replace the directory in
					// Path.Combine.
					if (webConfigLocation.StartsWith( ".\\") ) 
						webConfigLocation = webConfigLocation.Substring(2);
					webConfigLocation = Path.Combine(MainFile.DirectoryName, webConfigLocation);
					try 
					{
						XmlDocument docu = new XmlDocument();
						// With no resolver, external DTDs and entities referenced by the file are
						// not fetched while it loads.
						docu.XmlResolver = null;
						docu.Load(webConfigLocation);
		
						XPathNavigator nav = docu.CreateNavigator();
						// Visits every add entry under system.web/httpHandlers to look for an
						// existing script handler factory.
						XPathNodeIterator it = nav.Select("/configuration/system.web/httpHandlers/add");
	
						bool foundScriptFactory = false;
						while ( it.MoveNext() ) 
						{
							// GetAttribute returns an empty string when there is no type
							// attribute, so such entries never match. Any type that starts with
							// the factory's name counts as already configured.
							if (it.Current.GetAttribute("type","").StartsWith( "System.Web.Script.Services.ScriptHandlerFactory")) 
							{
								foundScriptFactory = true;
								break;
							}
						}

						// The file is changed only when no factory entry was found, so opening the
						// project again does not append the same handlers twice.
						if ( ! foundScriptFactory ) 
						{
							// add the script handlers to the existing httpHandlers section.
							// if the section is missing then report an error.
							XPathNavigator configSection = nav.SelectSingleNode("/configuration/system.web/httpHandlers");
							// This exception is caught below and only shown to the user. The
							// document is then not saved and construction continues.
							if (configSection == null) throw new Exception("httpHandlers section not found");

							// AppendChild always adds at the end, so the remove entry comes before
							// the three adds that follow it and clears any inherited *.asmx
							// mapping before the new one is declared.
							configSection.AppendChild("<remove verb=\"*\" path=\"*.asmx\"/>");

							configSection.AppendChild(@"<add verb=""*"" path=""*.asmx"" validate=""false"" type=""System.Web.Script.Services.ScriptHandlerFactory, System.Web.Extensions, Version=1.0.61025.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35""/>");
							configSection.AppendChild(@"<add verb=""*"" path=""*_AppService.axd"" validate=""false"" type=""System.Web.Script.Services.ScriptHandlerFactory, System.Web.Extensions, Version=1.0.61025.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35""/>");
							configSection.AppendChild(@"<add verb=""GET,HEAD"" path=""ScriptResource.axd"" type=""System.Web.Handlers.ScriptResourceHandler, System.Web.Extensions, Version=1.0.61025.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35"" validate=""false""/>");
							// Writes the edited document back over the same file that was loaded.
							docu.Save(webConfigLocation);

						}
					}
					catch (Exception e) 
					{
						// Any load, XPath, edit or save failure ends up here. The user gets a
						// message box and the remaining resource checks still run.
						MessageBox.Show("Error parsing web.config " + webConfigLocation + ":\n" + e.Message, "Error reading web.config", MessageBoxButtons.OK);
					}
				}


				// ensure the htmlend.htm exists
				foundWebConfig = false;
				foreach ( Resource res in ProjectSetupData.Resources ) 
				{
					if (res.ResourceName.ToLower().EndsWith("htmlend.htm"))
					{
						foundWebConfig = true;
						break;
					}
				}
				if ( ! foundWebConfig) 
				{
					// The embedded end page resource named by DialogProject.USER_ENDPAGE_HTML is
					// stored in the project folder as htmlend.htm.
					ResourceUtilities.CopyResourceToDirectory(MainFile.Directory, typeof(DialogProject),  DialogProject.USER_ENDPAGE_HTML, "htmlend.htm");
					this.AddResource(Path.Combine(MainFile.Directory.FullName,"htmlend.htm"), false, true, null);
				}

				// ensure the ErrorPage.aspx exists
				foundWebConfig = false;
				foreach ( Resource res in ProjectSetupData.Resources ) 
				{
					if (res.ResourceName.ToLower().EndsWith("errorpage.aspx"))
					{
						foundWebConfig = true;
						break;
					}
				}
				if ( ! foundWebConfig) 
				{
					// The error page is added only when no resource ending in errorpage.aspx
					// exists. An existing one is left untouched.
					ResourceUtilities.CopyResourceToDirectory(MainFile.Directory, typeof(DialogProject),  DialogProject.JALTEZA_ERRORPAGE, "ErrorPage.aspx");
					this.AddResource(Path.Combine(MainFile.Directory.FullName,"ErrorPage.aspx"), false, true, null);
				}

				// ensure the WorkflowManagement.aspx exists and is marked as debug only
				foundWebConfig = false;
				foreach ( Resource res in ProjectSetupData.Resources ) 
				{
					if (res.ResourceName.ToLower().EndsWith("workflowmanagement.aspx"))
					{
						foundWebConfig = true;
						// An existing management page is marked DebugOnly every time the project
						// is opened, whatever its earlier setting was.
						res.DebugOnly = true;
						break;
					}
				}
				if ( ! foundWebConfig) 
				{
					ResourceUtilities.CopyResourceToDirectory(MainFile.Directory, typeof(DialogProject),  DialogProject.JALTEZA_STATSPAGE, "WorkflowManagement.aspx");
					// AddResource returns the new Resource, which is how the freshly added page is
					// marked DebugOnly as well.
					Resource res = this.AddResource(Path.Combine(MainFile.Directory.FullName,"WorkflowManagement.aspx"), false, true, null);
					res.DebugOnly = true;
				}
				else 
				{
					// always update the stats page for workflows...It may fix a bug that we want to have them latest.
					FileInfo ff = new FileInfo(MainFile.Directory.FullName +Path.DirectorySeparatorChar+ "WorkflowManagement.aspx");
					if ( ff.Exists) ff.Delete();
					ResourceUtilities.CopyResourceToDirectory(MainFile.Directory, typeof(DialogProject),  DialogProject.JALTEZA_STATSPAGE, "WorkflowManagement.aspx");
				}

				//if the FormBuilder has not been used then the composer form component must be pulled in , so check for component by name
				bool foundFormBuilder = false;
				// A resource ending in formbuilder.dll means the form builder assembly is already
				// part of the project.
				foreach ( Resource res in ProjectSetupData.Resources ) 
				{
					if (res.ResourceName.ToLower().EndsWith("formbuilder.dll"))
					{
						foundFormBuilder = true;
						break;
					}
				}
				if ( ! foundFormBuilder) 
				{
					// The assembly is looked up by name. A null result stops construction with an
					// exception, unlike the web.config errors, which are only shown.
					Assembly assembly = JalteZa.Framework.Loader.AssemblyHandling.TryLoad("JalteZa.Components.FormBuilder");
					if ( assembly == null ) throw new Exception(Translate.This("could not find form builder dll - installation corrupt") );
					// The loaded assembly's file path is added as a resource through the
					// three-argument overload with true and false.
					AddResource(assembly.Location, true, false);
				}
				
			}
			// These two registrations run in every mode: the deployment info object serves as
			// IFormOptionsService, and a theme manager is created for this project.
			AddService(typeof(IFormOptionsService), DeploymentInfoObject);
			AddService(typeof(IThemeManagerService), new ThemeManagerService(this));
		}

		/// <summary>
		/// When the deployment info is a WorkflowDeploymentInfo, the result follows
		/// AllowDialogStart. For any other or null info it is true.
		/// </summary>
		public override bool OnlyAllowSimpleTypesAsInputsOnInvokableModels()
		{
			WorkflowDeploymentInfo di = DeploymentInfoObject as WorkflowDeploymentInfo;
			if ( di != null ) return di.AllowDialogStart;
			return true;
		}
		
		
		public override ProjectTypeEnum GetProjectType() { return ProjectTypeEnum.Harmony; }
		/// <summary>
		/// Save the project.  Insure certain properties are set if work queus or status serves
		/// present
		/// </summary>
		public override void Save()
		{
			// Records whether any property was added, so that one change notification is sent
			// after both services have been checked.
			bool somethingAdded = false;
			if ( DeploymentInfoObject != null ) 
			{
				// The cast assumes the deployment info is a WorkflowDeploymentInfo. A null name
				// means no work queue service is configured, and this step is skipped.
				string wksvname = ((WorkflowDeploymentInfo)DeploymentInfoObject).WorkQueueServiceName;
				if ( wksvname != null ) 
				{
					// The configured name is resolved to a type. An instance is created with its
					// parameterless constructor only to read RequiredProperties, and an unknown
					// type aborts the save before base.Save runs.
					Type t= ObjectStorage.LocateType(wksvname);
					if ( t == null ) throw new Exception(Translate.This("Cannot find type") + " " + wksvname );
					IWorkQueue q = (IWorkQueue)Activator.CreateInstance(t);
					if ( q.RequiredProperties != null ) 
					{
						foreach ( PropertyRequirement r in  q.RequiredProperties ) 
						{
							// Only properties that are missing get added, each with the
							// requirement's default value. Existing values, including edited ones,
							// are kept.
							if ( this.ProjectSetupData.FindProperty(r.Name) == null ) 
							{
								Property pr = new Property();
								pr.PropertyName = r.Name;
								pr.PropertyValue = r.DefaultValue;
								ProjectSetupData.AddProperty(pr);
								somethingAdded = true;
							}
						}
					}
				}

				// The status service goes through the same steps. A property already added for the
				// work queue is found by FindProperty and not added again.
				string stsvname = ((WorkflowDeploymentInfo)DeploymentInfoObject).WorkStatusServiceName;
				if ( stsvname != null ) 
				{
					Type t= ObjectStorage.LocateType(stsvname);
					if ( t == null ) throw new Exception(Translate.This("Cannot find type") + " " + stsvname );
					IStatusService q = (IStatusService)Activator.CreateInstance(t);
					if ( q.RequiredProperties != null ) 
					{
						foreach ( PropertyRequirement r in  q.RequiredProperties ) 
						{
							if ( this.ProjectSetupData.FindProperty(r.Name) == null ) 
							{
								Property pr = new Property();
								pr.PropertyName = r.Name;
								pr.PropertyValue = r.DefaultValue;
								ProjectSetupData.AddProperty(pr);
								somethingAdded = true;
							}
						}
					}
				}
				// Listeners hear about new properties once, before base.Save persists the project
				// with them included.
				if ( somethingAdded ) NotificationBus.GetInstance(Constants.PROPERTIES_CHANGED).Notify(null);
				
			}
			base.Save ();
		}


		#region MODELS
		/// <summary>
		/// Returns a boolean letting the software know if the inputs to the model are shown
		/// </summary>
		/// <returns></returns>
		public override bool ShowInputsOnInvokableModel() { return true; }
		/// <summary>
		/// Returns a boolean letting the software know if the outputs to the model are shown
		/// </summary>
		/// <returns></returns>
		public override bool ShowOutputsOnInvokableModel() { return false; }
		/// <summary>
		/// Returns boolean which lets the software know if mutliple invokable entry points
		/// are permissible
		/// </summary>
		/// <returns></returns>
		public override bool AllowMultipleInvokePoints() { return true ; }
		/// <summary>
		/// returns the type of models to be assocaited to the project.
		/// </summary>
		/// <returns></returns>
		public override System.Type GetModelType(bool primary) { return typeof(WorkflowModel); }
		#endregion
		#region DEPLOYINFO
		/// <summary>
		/// Create a new deployment object with default information
		/// </summary>
		/// <returns></returns>
		public override object CreateDeploymentInfo() { return new WorkflowDeploymentInfo();	}
		#endregion
		#region VALIDATION
		/// <summary>
		/// Validate the current project
		/// </summary>
		/// <returns></returns>
		protected override InvalidReason[] RunValidation()
		{
			// Reasons from the base validation come first, then the workflow checks, all gathered
			// into one list.
			InvalidReasonsList ret = new InvalidReasonsList();
			InvalidReason[] reasons = base.RunValidation();
			if ( reasons != null ) ret.AddRange(reasons);
			WorkflowDeploymentInfo depinfo = this.DeploymentInfoObject as WorkflowDeploymentInfo;
			if ( depinfo != null ) 
			{
				// The project's method name must not equal its service name. A null method name
				// skips this check.
				if ( depinfo.MethodName != null && depinfo.MethodName.Equals(depinfo.ServiceName)) 
				{
					ret.Add(new InvalidReason(this, Translate.This("The execution method name of an invocation target model must be different from the project service name."),Translate.This("The execution method name of an invocation target model must be different from the project service name."),BreakLevel.ERROR));

				}
				// Only invocation-target models are checked. String == compares values, so a model
				// with no execution method name also matches a project with no method name.
				foreach ( Model mm in ProjectSetupData.Models ) 
				{
					if ( ! mm.IsInvocationTarget ) continue;
					if ( mm.ExecutionMethodName == depinfo.MethodName )
					{
						ret.Add(new InvalidReason(this, Translate.This("The execution method name of an invocation target model must be different from the project method name."), String.Format(Translate.This("Model")+": {0}",mm.ModelName) ,BreakLevel.ERROR));

					}
					if ( mm.ExecutionMethodName != null ) 
					{
						if ( mm.ExecutionMethodName.Equals(depinfo.ServiceName)) 
						{
							ret.Add(new InvalidReason(this, Translate.This("The execution method name of an invocation target model must be different from the project service name."), String.Format(Translate.This("Model")+": {0}",mm.ModelName),BreakLevel.ERROR));

						}
					}

				}
			}

			// Only non-primary invocation targets are checked here for linked model components.
			foreach ( Model m in ProjectSetupData.Models ) 
			{
				// must validate comonents using the CM
				if ( m.IsPrimary) continue;
				if ( m.IsInvocationTarget) 
				{
					IComponentModel cm = this.GetComponentModel(m);
					if ( depinfo != null && depinfo.AllowDialogStart ) 
					{
						// skip the starting model if it's an invocation target
						IComponentModel selected = depinfo.StartWithPrimaryModel ?  GetPrimaryComponentModel() : this.GetComponentModel(depinfo.ModelToStartWith);
						// The model chosen to start a dialog is compared by reference and skipped,
						// so it may contain linked components.
						if ( cm == selected) continue;
					}
					
					// A target with no output data is allowed here even if it contains workflow
					// components.
					if (cm.OutputData.Count == 0) continue ; //it's ok for an invocation target to return nothing - validate elsewhere
					//find the linked model components and flag an error
					IOrchestrationComponent[] comps = cm.FindComponentsByType(typeof(IWorkflowComponent));
					// Any IWorkflowComponent inside a remaining target makes that model invalid as
					// an extra invocation target.
					if ( comps != null && comps.Length != 0 ) 
						ret.Add(new InvalidReason(this, Translate.This("Model") + " " + m.ModelName + " " + Translate.This("cannot be an invocation target because it contains linked model components.  Workflow projects are restricted from having extra invocation targets that contain linked model components")));
				}
			}
			// The dialog start model comes from the primary model or from ModelToStartWith. A null
			// result means the setting could not be resolved.
			if ( depinfo != null && depinfo.AllowDialogStart ) 
			{
				IComponentModel mmodel = depinfo.StartWithPrimaryModel ? this.GetPrimaryComponentModel() : this.GetComponentModel(depinfo.ModelToStartWith);
				if ( mmodel == null ) 
				{
					ret.Add(new InvalidReason(this, Translate.This("Dialog deployment info is not valid")))	;
				}
				else 
				{
					Model m  = this.ProjectSetupData.GetModelByID(mmodel.Id);
					// The start model must be the primary model or an invocation target.
					if ( ! m.IsPrimary && ! m.IsInvocationTarget ) 
					{
						ret.Add(new InvalidReasonTranslated(this, "Model to start dialog component with is not primary or an invoke target"));
					}
					
					// A dialog start model must return nothing. Any output definition adds a
					// reason.
					if ( mmodel.OutputData != null && mmodel.OutputData.Count != 0 ) 
					{
						ret.Add(new InvalidReasonTranslated(this, "model to start dialog component has output data"));
					}
					if ( mmodel.InputData != null && mmodel.InputData.Count != 0 ) 
					{
						foreach ( DataDefinition dd in mmodel.InputData ) 
						{
							// Invalid input definitions are skipped. Each valid input needs a data
							// handler that implements IConvertableFromStringDataHandler, or a
							// reason naming the input is added.
							if ( ! dd.IsValid(false) ) continue;
							Type t = dd.DataType;
							IDataHandler dh = ComponentClassHandler.GetInstance().GetHandlerForType(t);
							if( !(dh is IConvertableFromStringDataHandler))
							{
								ret.Add(new InvalidReason(this, Translate.This("Model to start dialog component has invalid input data for a dialog execution: ") + dd.Name));
							}
						}
					}
				}
			}
			
			// Verify autostart configuration information
			if ( depinfo != null && depinfo.AllowAutoStart )
			{
				// The auto start model is resolved the same way as the dialog start model, using
				// the auto start settings.
				IComponentModel startModel = depinfo.AutoStartWithPrimaryModel ? this.GetPrimaryComponentModel() : this.GetComponentModel(depinfo.ModelToAutoStartWith);
				if ( depinfo.AllowDialogStart )
				{
					IComponentModel selected = depinfo.StartWithPrimaryModel ?  GetPrimaryComponentModel() : this.GetComponentModel(depinfo.ModelToStartWith);					
					// When dialog start is also enabled, both settings may not resolve to the same
					// component model.
					if ( startModel == selected) ret.Add(new InvalidReasonTranslated(this, "Model to autostart and model to start dialog cannot be the same"));
				}
				// A ModelToAutoStartWith that cannot be resolved adds a reason instead of being
				// searched for components.
				if ( startModel == null ) ret.Add(new InvalidReasonTranslated(this, "Auto start model cannot be found"));
				else
				{
				// Exactly one IStartComponent is required, and it must be an
				// IAutoStartWorkflowComponent. For example, a count of 0 gives the "must have"
				// reason and a count of 2 gives the "only one" reason.
				IOrchestrationComponent[] autoStartComponents = startModel.FindComponentsByType(typeof(IStartComponent));
				if ( autoStartComponents.Length == 0 ) ret.Add(new InvalidReasonTranslated (this, "An auto start model must have an auto start component"));
				else if ( autoStartComponents.Length != 1 ) ret.Add(new InvalidReasonTranslated ( this, "An auto start model can only have one auto start component"));
				else if ( ! (autoStartComponents[0] is IAutoStartWorkflowComponent) ) ret.Add(new InvalidReasonTranslated(this, "Initial component for autostart model must be an autostart workflow component"));
				}
			}

			// The deployment info's own reasons are appended only when it reports itself invalid.
			if ( depinfo != null && !depinfo.IsValid(true) ) 
			{
				ret.AddRange(depinfo.GetInvalidReasons(true));
			}
			// check to make sure the license level has access to mobile forms
			WorkflowDeploymentInfo info = (WorkflowDeploymentInfo)DeploymentInfoObject;
			// Mobile and MobileAndWeb form types both need authorization from the local licensing
			// engine. Web-only forms skip the license call.
			if ( ( info.FormDialogType.Equals( FormDialogType.Mobile) || info.FormDialogType.Equals( FormDialogType.MobileAndWeb)) 
				&&  !WorkflowLicensingEngine.GetLocalInstance().AuthorizeUseMobileForms())
			{
				ret.Add(new InvalidReason(this, "Current license level does not allow the use of mobile forms"));
			}

			return ret.GetInvalidReasons();
		}

		#endregion

		/// <summary>
		/// Return the primary web service name . Those setting the interface of the
		/// data to trigger a workflow must use the indicated name (or have this class 
		/// as an option in an enum). only one method name in the interface may be
		/// defined for workflows, but the method can overload the name so that it
		/// can have two different parameter definitions. 
		/// </summary>
		/// <returns></returns>
		public string GetMainWebServiceName ( )
		{
			
			// Returns ServiceName from the deployment info. The primary target in
			// GetDeploymentURLFromBase is named after this same value.
			WorkflowDeploymentInfo depPlan = (WorkflowDeploymentInfo)DeploymentInfoObject;
			return depPlan.ServiceName;
		}

		#region DEPLOYMENT
		/// <summary>
		/// adds the deployment artifacts to a location
		/// </summary>
		/// <param name="location"></param>
		public override void AddDeploymentArtifacts(DirectoryInfo location, bool includeDebuggingArtifacts) 
		{
			 
			// Three fixed pages are always copied into the target folder under their deployed
			// names, including composer.aspx, which the start page target points to.
			ResourceUtilities.CopyResourceToDirectory(location, typeof(DialogProject),  "ComposerForm.aspx.txt", "ComposerForm.aspx");
			ResourceUtilities.CopyResourceToDirectory(location, typeof(DialogProject), "DeploymentResources.Default.aspx", "Default.aspx");
			ResourceUtilities.CopyResourceToDirectory(location, typeof(DialogProject), "DeploymentResources.handler.aspx", "composer.aspx");

			WorkflowDeploymentInfo depPlan = (WorkflowDeploymentInfo)DeploymentInfoObject;
			// serialize runtime props Workflow Services can be deployed without error handlers and without a
			// work queue service so don't make the user crazy with messages - it will not deploy unless
			// the user has servcies but if the options are not used then it's ok.
		       
			WorkflowRuntimeProperties runProps = new WorkflowRuntimeProperties();
			// The runtime properties record the project file name and the type names of the
			// configured work queue and status services. Either name may be null.
			runProps.ProjectName = MainFile.Name;
			

			runProps.InternalContextStorageServiceTypeName = depPlan.WorkQueueServiceName;
			runProps.StatusServiceTypeName = depPlan.WorkStatusServiceName;
			
			// The old file is deleted first because FileMode.OpenOrCreate does not truncate.
			// Without the delete, a shorter new XML would leave the old file's trailing bytes
			// behind.
			if ( File.Exists(Path.Combine(location.FullName, WorkflowRuntimeProperties.FILE_NAME)))
				File.Delete(Path.Combine(location.FullName, WorkflowRuntimeProperties.FILE_NAME));

			XmlSerializer serializeRuntProps = new XmlSerializer(typeof(WorkflowRuntimeProperties));
			FileStream runtimeFileStream = new FileStream(Path.Combine(location.FullName, WorkflowRuntimeProperties.FILE_NAME), FileMode.OpenOrCreate, FileAccess.Write);
			serializeRuntProps.Serialize(runtimeFileStream, runProps);
			runtimeFileStream.Close();

	
			// write the webservice
			WorkflowWebserviceGenerator.Generate(location.FullName,depPlan.ServiceName, depPlan.MethodName, GetPrimaryComponentModel().InputData,depPlan.NameSpace, depPlan.URI, this, depPlan.AllowExternalWorkflowTrackingIDs , depPlan.AllowWorkflowAbortions , depPlan.AllowAutoStart, depPlan.GenerateHookForAutoRun && ! includeDebuggingArtifacts, depPlan.AllowAutoStart && !includeDebuggingArtifacts, depPlan.AutoLoad, includeDebuggingArtifacts, true);


			// The schedule is written only for non-debugging deployments that have one, through
			// ObjectStorage into SCHEDULE_FILE_NAME.
			if ( !includeDebuggingArtifacts && depPlan.Schedule != null ) 
			{
				// serialize the schedule
				ObjectStorage scheduleStorage = new ObjectStorage();
				FileInfo  scheduleFile= new FileInfo(Path.Combine(location.FullName, SCHEDULE_FILE_NAME));
				scheduleStorage.Serialize(depPlan.Schedule,scheduleFile);
			}
			// When the built-in end page is chosen, htmlend.htm is generated from the template.
			// The template gets whether dialog restart is allowed and the start key name.
			if (  ((WorkflowDeploymentInfo)DeploymentInfoObject).UseJaltezaEndPage )
			{
				NVelocityGenerator generator = new NVelocityGenerator(DialogProject.JALTEZA_ENDPAGE_TEMPLATE, typeof(DialogProject), Path.Combine(location.FullName, "htmlend.htm") );
				generator.PutInContext("RestartWorkflowDialog", ((WorkflowDeploymentInfo)DeploymentInfoObject).AllowDialogStart);
				generator.PutInContext("StartWorkflowParm", ((WorkflowDeploymentInfo)DeploymentInfoObject).StartKeyName);
				generator.Generate();
			
				// also add images to the directory
				string imagesDir = Path.Combine(location.FullName, "images");
				if ( ! Directory.Exists(imagesDir)) Directory.CreateDirectory(imagesDir);
				// copy the images in this namespace that are really in the images directory
				string[] names = GetType().Assembly.GetManifestResourceNames();
				for ( int x = 0 ; x < names.Length ; x ++ ) 
				{
					string resourceName = names[x];
					if ( resourceName.Contains("DeploymentResources.images.")) 
					{
						// copy this as if it came from the images directory
						string localName = resourceName.Substring(resourceName.IndexOf("DeploymentResources.images.") + "DeploymentResources.images.".Length);
						ResourceUtilities.CopyResourceToDirectory(new DirectoryInfo(imagesDir), typeof(DialogProject), "DeploymentResources.images."+localName, localName);
					}
				}
			}

			// The management service .asmx is written on every deployment.
			// GetDeploymentURLFromBase always lists it as a target.
			ResourceUtilities.CopyResourceToDirectory(location, typeof(WorkflowProject), "workflow_asmx.txt", "WorkflowManagementService.asmx");
		}
		/// <summary>
		/// Given a baseUrl and a deployment directory - return the
		/// XML containing the urls for execution and testing
		/// </summary>
		/// <param name="baseURL"></param>
		/// <param name="baseDirectory"></param>
		/// <returns></returns>
		public override ExecutionLinks GetDeploymentURLFromBase(string baseURL, string baseDirectory)
		{
			// Builds a primary target holding the main, test, tracking-ID, invocation and property
			// methods. It then adds the start page, management service, statistics page and
			// component service targets.
			WorkflowDeploymentInfo depPlan = (WorkflowDeploymentInfo)DeploymentInfoObject;

			// handle the primary service interface

			ExecutionLinks links = new ExecutionLinks();

			// create targets including dialog, web services, url for testing , URL for
			// statistics/performance viewing, etc....
			ArrayList targets = new ArrayList();
				
			//  add a target for the main execution		
			IComponentModel model = GetPrimaryComponentModel();
			ExecutionTarget target = new ExecutionTarget();
			// The primary service URL is the base plus the service name. For example, base "B" and
			// service "Orders" give "B/Orders.asmx".
			target.URL =  baseURL + "/" +depPlan.ServiceName + ".asmx";

			// add the method for the regular site ...
			ExecutionMethod method = new ExecutionMethod();
			method.ModelId = model.Id;
			// The main method is described as returning a string.
			method.ReturnType = typeof(string);
			method.MethodName = depPlan.MethodName;

			// add method parameters if there are any to add
			if ( model.InputData != null && model.InputData.Count != 0 ) 
			{
				
				ArrayList parameters = new ArrayList();
				foreach ( DataDefinition def in model.InputData ) 
				{
					ExecutionParamter param = new ExecutionParamter();
					param.Name = def.Name;
					param.DefaultValue = def.DefaultValue;
					param.IsRequired = ! def.IsNullAllowed;
					if ( def.IsArray) 
					{
						// Array inputs become the matching array type. Creating an empty array and
						// taking its type turns int into int[].
						param.ParamterType = Array.CreateInstance(def.DataType,0).GetType();
					}
					else 
					{
						param.ParamterType = def.DataType;
					}
					parameters.Add(param);
				}
				method.MethodExecutionParameters = (ExecutionParamter[])parameters.ToArray(typeof(ExecutionParamter));
			}

			// add test method ...
			ExecutionMethod test = new ExecutionMethod();
			test.ModelId = model.Id;
			test.IsTestMethod = true;
			// The test method is named after the main method with "_TEST" appended. Its two string
			// inputs are testName and testRunId, and it has no outputs.
			global::JalteZa.Core.Models.Brivoron.BrivoronProject.SetupMethod(test, depPlan.MethodName + "_TEST", new DataDefinitionCollection(), new DataDefinitionCollection(new DataDefinition[] { new DataDefinition("testName", typeof(string)),new DataDefinition("testRunId", typeof(string))}));

			// add the methods to a target. Create a method for the autostart option if 
			// present ( it's named to be Method_Suffix for idds )

			ExecutionMethod method2 = new ExecutionMethod();
			method2.ModelId = model.Id;
			method2.ReturnType = typeof(string);
			// The tracking-ID variant uses the generator's suffix. Its first parameter is the
			// required tracking status name, followed by the same inputs as the main method.
			method2.MethodName = depPlan.MethodName + WorkflowWebserviceGenerator.METHOD_SUFFIX_FOR_IDs;

			ArrayList parameters2 = new ArrayList();
			ExecutionParamter param2 = new ExecutionParamter();
			param2.Name = WorkflowWebserviceGenerator.TRACK_STATUS_PARM_NAME;
			param2.ParamterType = typeof(string);
			param2.IsRequired = true;
			parameters2.Add(param2);

			// add method parameters if there are any to add
			if ( model.InputData != null && model.InputData.Count != 0 ) 
			{
				// The primary model is fetched again here. Its inputs are converted exactly as in
				// the main method above.
				foreach ( DataDefinition def in GetPrimaryComponentModel().InputData ) 
				{
					ExecutionParamter param = new ExecutionParamter();
					param.Name = def.Name;
					param.DefaultValue = def.DefaultValue;
					param.IsRequired = ! def.IsNullAllowed;

					if ( def.IsArray ) 
					{
						param.ParamterType = Array.CreateInstance(def.DataType,0).GetType();
					}
					else 
					{
						param.ParamterType = def.DataType;
					}
					parameters2.Add(param);
				}
			}
			method2.MethodExecutionParameters = (ExecutionParamter[])parameters2.ToArray(typeof(ExecutionParamter));

			ArrayList methods = new ArrayList();
			methods.Add(method);
			methods.Add(test);
			// The main and test methods are always listed. The tracking-ID variant is listed only
			// when external tracking IDs are allowed.
			if ( depPlan.AllowExternalWorkflowTrackingIDs ) methods.Add(method2);

			// The start page target on composer.aspx exists only when dialog start is enabled.
			if ( depPlan.AllowDialogStart ) 
			{
				URLExecutionTarget urlTarget = new URLExecutionTarget();
				urlTarget.URL = baseURL + "/composer.aspx";
				urlTarget.DisplayName = "Start Page";
				ArrayList parameters = new ArrayList();

				IComponentModel d =  depPlan.StartWithPrimaryModel ? this.GetPrimaryComponentModel() : GetComponentModel(depPlan.ModelToStartWith);

				if ( d != null && d.InputData != null && d.InputData.Count != 0 ) 
				{
										
					urlTarget.ParameterDefaults = new Hashtable();
					// When a start parameter is required, it comes first in the list with a
					// default of "true", ahead of the model inputs.
					if (depPlan.RequireDialogStartParam) 
					{
						ParamType pr = new ParamType();
						pr.DataType = typeof(string);
						pr.IsArray = false;
						pr.Name =depPlan.StartKeyName;
						parameters.Add(pr);

						urlTarget.ParameterDefaults[pr.Name] = "true";
					}

					for ( int x = 0 ; x<  d.InputData.Count ; x ++) 
					{
						ParamType param = new ParamType();
						param.DataType = d.InputData[x].DataType;
						param.IsArray = d.InputData[x].IsArray;
						param.Name = d.InputData[x].Name;
						// Only inputs that have a default value get an entry in ParameterDefaults.
						if ( d.InputData[x].DefaultValue != null ) urlTarget.ParameterDefaults[param.Name] = d.InputData[x].DefaultValue;
						
						parameters.Add(param);
					}
					urlTarget.Parameters = (ParamType[])parameters.ToArray(typeof(ParamType));
				}
				else 
				{
					// Without inputs there are no parameters, and a required start key goes into
					// the URL itself as "B/composer.aspx?<StartKeyName>=true".
					urlTarget.Parameters = new ParamType[0];
					urlTarget.ParameterDefaults = null;
					if ( depPlan.RequireDialogStartParam ) 
					{
						urlTarget.URL = baseURL + "/composer.aspx?" + depPlan.StartKeyName + "=true";
					}
				}
				targets.Add(urlTarget);
			}
			// handle the idds for runtime invokable modules
			foreach ( Model m in ProjectSetupData.Models) 
			{
				// Non-primary models are looked up by ID. Only invocation targets add a method and
				// a matching "_TEST" method to the primary target.
				if ( m.IsPrimary) continue;
				IComponentModel cmodel = this.GetComponentModelById(m.ModelID);
				if ( m.IsInvocationTarget) 
				{
					ExecutionMethod invocationMethod = new ExecutionMethod();
					invocationMethod.ModelId = m.ModelID;
					global::JalteZa.Core.Models.Brivoron.BrivoronProject.SetupMethod(invocationMethod, m.ExecutionMethodName, cmodel.OutputData, cmodel.InputData);
					// A target with no outputs is listed as returning a string.
					if ( cmodel.OutputData.Count == 0)
					{
						invocationMethod.ReturnType = typeof(string);
					}
					methods.Add(invocationMethod);
					ExecutionMethod test2 = new ExecutionMethod();
					test2.IsTestMethod = true;
					test2.ModelId = m.ModelID;
					global::JalteZa.Core.Models.Brivoron.BrivoronProject.SetupMethod(test2, m.ExecutionMethodName+"_TEST", new DataDefinitionCollection(), new DataDefinitionCollection(new DataDefinition[] { new DataDefinition("testName", typeof(string)),new DataDefinition("testRunId", typeof(string))}));
					methods.Add(test2);
				}

			}		

			// handle the exposed properties
			if ( depPlan.PropertiesToExpose != null && depPlan.PropertiesToExpose.Length > 0 ) 
			{
				foreach ( WorkflowPropertiesToExpose wrapper in depPlan.PropertiesToExpose )
				{
					// Entries that are not valid are skipped. Set methods take the tracking ID
					// plus a dataValue of the property's type. Get methods take the tracking ID
					// and return the variable.
					if ( ! wrapper.IsValid(false) ) continue;
					if ( wrapper.ExposeSet)
					{
						ExecutionMethod setMethod = new ExecutionMethod();
						setMethod.ModelId = model.Id;
						global::JalteZa.Core.Models.Brivoron.BrivoronProject.SetupMethod(setMethod, wrapper.SetMethodName, new DataDefinitionCollection(), new DataDefinitionCollection(new DataDefinition[] { new DataDefinition( WorkflowWebserviceGenerator.TRACK_STATUS_PARM_NAME , typeof(string)),new DataDefinition("dataValue" , wrapper.DataType, wrapper.IsArray)}));
						methods.Add(setMethod);
					}
					if ( wrapper.ExposeGet )
					{
						ExecutionMethod getMethod = new ExecutionMethod();
						getMethod.ModelId = model.Id;
						global::JalteZa.Core.Models.Brivoron.BrivoronProject.SetupMethod(getMethod, wrapper.GetMethodName, new DataDefinitionCollection(new DataDefinition[] { new DataDefinition( wrapper.VariableName, wrapper.DataType, wrapper.IsArray)}), new DataDefinitionCollection(new DataDefinition[] { new DataDefinition(WorkflowWebserviceGenerator.TRACK_STATUS_PARM_NAME, typeof(string))}));
						methods.Add(getMethod);
					}

				}
			}

			// All collected methods go onto the primary target, which is stored apart from the
			// other targets.
			target.Methods = (ExecutionMethod[])methods.ToArray(typeof(ExecutionMethod));
			links.PrimaryExecutionTarget = target;
			
			// handle the web targets
			target = new ExecutionTarget();
			// The management service target starts collapsed. Its methods are found by reflection
			// on WorkflowManagementServiceImpl.
			target.StartCollapsed = true;
			target.URL = baseURL + "/" + "WorkflowManagementService.asmx";
			List<ExecutionMethod> methodCollection = new List<ExecutionMethod>();
			MethodInfo[] minfo = typeof(WorkflowManagementServiceImpl).GetMethods();
			foreach ( MethodInfo mi in minfo) 
			{
				if ( ! mi.IsPublic ) continue;
				// Only methods declared by the implementation class itself are listed. Inherited
				// ones, such as those from object, are skipped.
				if ( mi.DeclaringType != typeof(WorkflowManagementServiceImpl)) continue;
				// Any method whose name contains "Abort" is hidden unless abortions are allowed.
				// Any name containing "Start" is hidden unless auto start is allowed.
				if ( mi.Name.Contains("Abort") && (! depPlan.AllowWorkflowAbortions)) continue;
				if ( mi.Name.Contains("Start") && (! depPlan.AllowAutoStart)) continue;
            
				
				ExecutionMethod methodm = new ExecutionMethod();
				methodm.MethodName = mi.Name;
				// A void method leaves ReturnType unset.
				if ( mi.ReturnType == null || mi.ReturnType == typeof(void)) { /* nothing to be done here */ }
				else { methodm.ReturnType = mi.ReturnType; }				
				List<ExecutionParamter> methodCollectionm = new List<ExecutionParamter>();
				foreach ( ParameterInfo pi in mi.GetParameters()) 
				{
					ExecutionParamter parm = new ExecutionParamter();
					parm.Name = pi.Name;
					parm.ParamterType = pi.ParameterType;
					// Every reflected parameter is marked as required.
					parm.IsRequired = true;
					methodCollectionm.Add(parm);
				}
				methodm.MethodExecutionParameters = methodCollectionm.ToArray();
				methodCollection.Add(methodm);
			}
			target.Methods = methodCollection.ToArray();
			targets.Add(target);

			// The statistics page appears as its own tab labeled with the translated title.
			ExecutionTarget target3 = new ExecutionTarget();
			target3.DisplayName = "WorkflowManagement.aspx";
			target3.URL = baseURL + "/" + "WorkflowManagement.aspx";
			target3.ShowInTab = true ;
			target3.TabName = Translate.This("Workflow Statistics");
			targets.Add(target3);
			


			// The debugging service URI is set from the same base URL on every call.
			links.DebuggingServiceUri = baseURL + "/" + DEBUGGING_WEBSEVICE_NAME;

			// Handle the webservices for the associated components
			ArrayList created = new ArrayList();
			ArrayList allDeclaredOption = new ArrayList();
			ArrayList allRuntimeDeclaredWizardComponents = new ArrayList();

			// get the set of all components declaring service interfaces of both types

			foreach ( Model mm in ProjectSetupData.Models ) 
			{
				// Every model is searched, the primary one included, for both static and
				// runtime-defined workflow components.
				IComponentModel cmodel = this.GetComponentModel(mm);
				IOrchestrationComponent[] components = cmodel.FindComponentsByType(typeof(IWorkflowComponent));
				allDeclaredOption.AddRange(components);
				IOrchestrationComponent[] runtcomps = cmodel.FindComponentsByType(typeof(IRuntimeDefinedWorkflowComponent));
				allRuntimeDeclaredWizardComponents.AddRange(runtcomps);
			}

			// add a target for all statically declared workflow components
			foreach ( IWorkflowComponent comp in allDeclaredOption ) 
			{
				// Only the first component with a given web service name produces a target.
				if ( created.Contains(comp.WebServiceName)) continue;
				created.Add(comp.WebServiceName);
				MethodInfo[] methodsWc = comp.GetType().GetMethods();
				ArrayList methodscs = new ArrayList();
				foreach ( MethodInfo methodw in methodsWc ) 
				{
					// Methods carrying either attribute are listed, inherited attributes included.
					// Parameters named data or workflowTrackingId are left out of the listing.
					object[] attributes = methodw.GetCustomAttributes(typeof(WorkflowDataAccessMethodAttribute) , true);
					if ( attributes != null && attributes.Length != 0 ) 
					{
						ArrayList parmsc = new ArrayList();
						foreach ( ParameterInfo pinfo in methodw.GetParameters()) 
						{
							if ( pinfo.Name.Equals("data")) continue; // skip data parameter
							if ( pinfo.Name.Equals("workflowTrackingId")) continue; // skip tracking id parameter
							ExecutionParamter param = new ExecutionParamter();
							param.Name = pinfo.Name ;
							param.ParamterType = pinfo.ParameterType;
							parmsc.Add(param);
						}
						ExecutionMethod componentMethod = new ExecutionMethod();
						componentMethod.ReturnType = methodw.ReturnType;
						componentMethod.MethodName = methodw.Name;
						componentMethod.MethodExecutionParameters = (ExecutionParamter[])parmsc.ToArray(typeof(ExecutionParamter));
						methodscs.Add(componentMethod);
					}
					else 
					{
						attributes = methodw.GetCustomAttributes(typeof(WorkflowResponseMethodAttribute), true);
						if ( attributes != null && attributes.Length != 0 ) 
						{
							ArrayList parmsc = new ArrayList();
							foreach ( ParameterInfo pinfo in methodw.GetParameters()) 
							{
								if ( pinfo.Name.Equals("data")) continue; // skip data parameter
								if ( pinfo.Name.Equals("workflowTrackingId")) continue; // skip tracking id parameter

								ExecutionParamter param = new ExecutionParamter();
								param.Name = pinfo.Name;
								param.ParamterType = pinfo.ParameterType;
								parmsc.Add(param);
							}

							ExecutionMethod componentMethod = new ExecutionMethod();
							componentMethod.MethodName = methodw.Name;
							componentMethod.ReturnType = methodw.ReturnType;
							componentMethod.MethodExecutionParameters = (ExecutionParamter[])parmsc.ToArray(typeof(ExecutionParamter));
							methodscs.Add(componentMethod);
						}
					}
                
					
				}
              

				ExecutionTarget targetc = new ExecutionTarget();
				targetc.URL = baseURL +"/" + comp.WebServiceName +".asmx";
				targetc.Methods = (ExecutionMethod[])methodscs.ToArray(typeof(ExecutionMethod));
				// A component target is added only when at least one method was found.
				if ( targetc.Methods != null && targetc.Methods.Length != 0 ) targets.Add(targetc);
			}

			

			// add a target for the statically declared interfaces for runtime wizards
			foreach ( IRuntimeDefinedWorkflowComponent comp in allRuntimeDeclaredWizardComponents ) 
			{
				// Runtime components appear only when they ask to be exposed and their service
				// name has not been used yet.
				if ( ! comp.ExposeAsWebservice ) continue;
				if ( created.Contains(comp.DefinedWebserviceName)) continue;
				created.Add(comp.DefinedWebserviceName);
				ArrayList methodscs = new ArrayList();
				
				// add the data getters
				if ( comp.DataToExpose != null ) 
				{
					// Each exposed data item gets a getter named "Get" plus its converted name. It
					// takes workflowTaskId and returns the array type when the item is an array.
					foreach ( DataDefinition dd in comp.DataToExpose ) 
					{				
						ArrayList parmsc = new ArrayList();

						ExecutionParamter param = new ExecutionParamter();
						param.Name = "workflowTaskId";
						param.ParamterType = typeof(string);
						parmsc.Add(param);
						ExecutionMethod modelc = new ExecutionMethod();

						if ( ! dd.IsArray ) modelc.ReturnType = dd.DataType;
						else modelc.ReturnType = dd.DataType.MakeArrayType();

						modelc.MethodName = "Get" + NVParamType.ConvertToVar(dd.Name);
						modelc.MethodExecutionParameters = (ExecutionParamter[])parmsc.ToArray(typeof(ExecutionParamter));
						methodscs.Add(modelc);
					}
				}
				if ( comp.OutputPaths != null ) 
				{
					// Each output path gets an "Execute" method with no return type. It takes
					// workflowTaskId followed by the path's own parameters.
					foreach ( RuntimeWorkflowPathDefinition path in comp.OutputPaths) 
					{
						ArrayList parmsc = new ArrayList();

						ExecutionParamter param = new ExecutionParamter();
						param.Name = "workflowTaskId";
						param.ParamterType = typeof(string);
						parmsc.Add(param);

						if ( path.Parameters != null ) 
						{
							foreach ( DataDefinition dd in path.Parameters ) 
							{
								param = new ExecutionParamter();
								param.Name = dd.Name;
								param.ParamterType = ( dd.IsArray) ? dd.DataType.MakeArrayType() : dd.DataType;
								parmsc.Add(param);
							}
						}

						
						ExecutionMethod modelc = new ExecutionMethod();
						modelc.MethodName = "Execute" + NVParamType.ConvertToVar(path.WorkflowResultingPath);
						modelc.ReturnType = null;
						modelc.MethodExecutionParameters = (ExecutionParamter[])parmsc.ToArray(typeof(ExecutionParamter));
						methodscs.Add(modelc);
					}
					
				}

				ExecutionTarget targetc = new ExecutionTarget();
				targetc.URL = baseURL +"/" + comp.DefinedWebserviceName +".asmx";
				targetc.Methods = (ExecutionMethod[])methodscs.ToArray(typeof(ExecutionMethod));
				if ( targetc.Methods != null && targetc.Methods.Length != 0 ) targets.Add(targetc);


			}

			
			// The result lists the start page first when present, then the management service, the
			// statistics page, static components and runtime components.
			links.ExecutionTargets = (ExecutionTarget[])targets.ToArray(typeof(ExecutionTarget));
			return links;

		}


		#endregion
	}
}
