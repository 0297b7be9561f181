/*
 * Defines the dialog project types and how they are prepared in the designer and deployed. In
 * design mode only, the DialogProject constructor makes sure web.config, htmlend.htm (except for
 * WinForms projects) and ErrorPage.aspx exist as project resources, adding script handlers to an
 * existing web.config. It then registers the form options and theme services in every mode.
 * Deployment copies a handler page named by GetPrimaryFormName, which subclasses override, so the
 * deployment URL and the copied page match. FormsDialogProject adds the form builder assembly and
 * composer pages; the business activity monitoring project adds widget checks and a web service
 * file.
 */
using System;
using System.IO;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using System.Collections.Generic;

using JalteZa.Core.Utilities;
using JalteZa.Core.Data;
using JalteZa.Framework;
using JalteZa.Framework.Loader;
using JalteZa.Framework.Translation;
using JalteZa.Core.Licensing.New;
using JalteZa.Core.Models.NVelocityGenerate;

namespace JalteZa.Core.Models.Dialog
{
	#region Dialog project type

	/// <summary>
	/// Project File
	/// </summary>
	public class DialogProject : AbstractOrchestrationProject
	{
		public static string JALTEZA_ENDPAGE_TEMPLATE = "DeploymentResources.JalteZaEndPage.htm.vm";
		public static string USER_ENDPAGE_HTML = "DeploymentResources.UserEndPage.htm";
		public static string JALTEZA_ERRORPAGE = "DeploymentResources.ErrorPage.aspx";
		public static string JALTEZA_STATSPAGE = "DeploymentResources.WorkflowManagement.aspx";

		
		/// <summary>
		/// use the file object passed in as the project file
		/// </summary>
		/// <param name="file"></param>
		public DialogProject( FileInfo file ) : base(file)
		{
			// Resource setup runs only inside the designer; at runtime the constructor just
			// registers services.
			if(DesignMode.IsInDesignMode)
			{
            bool bFoundWeb = false;
            string webPath = null;
            // The first resource whose name ends in web.config, in any case, is taken as the
            // project's config file.
            foreach (Resource r in ProjectSetupData.Resources)
            {
               Resource webConfig = r;
               if (webConfig.ResourceName.ToLower().EndsWith("web.config"))
               {
                  bFoundWeb = true;
                  webPath = webConfig.ResourceName;
                  break;
               }
            }
            if (!bFoundWeb)
            {
               // add web.config to project if it doesn't exisit
               ResourceUtilities.CopyResourceToDirectory(MainFile.Directory, this.GetType(), "DeploymentResources.web.config", "web.config", null);
               // A new web.config is copied from embedded resources and added; only in this case
               // does AddArtifacts run, letting subclasses add their own files.
               AddResource(Path.Combine(MainFile.Directory.FullName, "web.config"), false, true, null);
               AddArtifacts();
            }
            else
            {
               //check if web.config exists
               if (webPath.StartsWith(".\\")) webPath = webPath.Substring(2);
               webPath = Path.Combine(MainFile.DirectoryName, webPath);
               try
               {
                  XmlDocument xdoc = new XmlDocument();
                  // With no resolver, loading does not fetch external entities or DTDs.
                  xdoc.XmlResolver = null;
                  xdoc.Load(webPath);
                  XPathNavigator nav = xdoc.CreateNavigator();
                  XPathNodeIterator iterator= nav.Select("/configuration/system.web/httpHandlers/add");
                  bool hasScriptHandlers = false;
                  while (iterator.MoveNext())
                  {
                     // If any handler type already starts with ScriptHandlerFactory the file is
                     // left as is; otherwise the four entries below are appended and the file is
                     // saved.
                     if (iterator.Current.GetAttribute("type", "").StartsWith("System.Web.Script.Services.ScriptHandlerFactory"))
                     {
                        hasScriptHandlers = true;
                        break;
                     }
                  }
                  if (!hasScriptHandlers)
                  {
                     XPathNavigator handlers = nav.SelectSingleNode("/configuration/system.web/httpHandlers");
                     // This throw lands in the catch below, which shows the error instead of
                     // failing construction.
                     if (handlers == null) throw new Exception("httpHandlers section not found");
                     handlers.AppendChild(@"<remove verb=""*"" path=""*.asmx""/>");
                     handlers.AppendChild(@"<add verb=""*"" path=""*.asmx"" validate=""false"" type=""System.Web.Script.Services.ScriptHandlerFactory, System.Web.Extensions, Version=1.0.61025.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35""/>");
                     handlers.AppendChild(@"<add verb=""*"" path=""*_AppService.axd"" validate=""false"" type=""System.Web.Script.Services.ScriptHandlerFactory, System.Web.Extensions, Version=1.0.61025.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35""/>");
                     handlers.AppendChild(@"<add verb=""GET,HEAD"" path=""ScriptResource.axd"" type=""System.Web.Handlers.ScriptResourceHandler, System.Web.Extensions, Version=1.0.61025.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35"" validate=""false""/>");
                     xdoc.Save(webPath);
                  }
               }

               // xml file error
               catch (Exception e)
               {
                  // Any load, parse or save failure is shown in a message box and swallowed, so
                  // the project still opens.
                  MessageBox.Show(Translate.This("Error parsing") + " web.config " + webPath + ":\n" + e.Message, Translate.This("Error reading") + " web.config", MessageBoxButtons.OK);
               }

            }

			   // add default end point to divo projects if it doesn't exist
			   if (!(this is WinFormsDialogProject))
			   {
				   // WinForms dialog projects get no HTML end page; other projects get htmlend.htm
				   // from the embedded user end page when no resource ends with that name.
				   bFoundWeb = false;
				   foreach (Resource r in ProjectSetupData.Resources)
				   {
					   Resource htmlEnd = r;
					   if (htmlEnd.ResourceName.ToLower().EndsWith("htmlend.htm"))
					   {
						   bFoundWeb = true;
						   break;
					   }
				   }
				   if (!bFoundWeb)
				   {
					   ResourceUtilities.CopyResourceToDirectory(MainFile.Directory, typeof(DialogProject), USER_ENDPAGE_HTML, "htmlend.htm", null);
					   AddResource(Path.Combine(MainFile.Directory.FullName, "htmlend.htm"), false, true, null);
				   }
			   }
			   // add error page to divo projects if it doesn't exist
			   bFoundWeb = false;
			   // Unlike the end page, the error page check runs for every dialog project type.
			   foreach (Resource r in ProjectSetupData.Resources)
			   {
				   Resource errorPage = r;
				   if (errorPage.ResourceName.ToLower().EndsWith("errorpage.aspx"))
				   {
					   bFoundWeb = true;
					   break;
				   }
			   }
			   if (!bFoundWeb)
			   {
				   ResourceUtilities.CopyResourceToDirectory(MainFile.Directory, typeof(DialogProject), JALTEZA_ERRORPAGE, "ErrorPage.aspx", null);
				   AddResource(Path.Combine(MainFile.Directory.FullName, "ErrorPage.aspx"), false, true, null);
			   }
			}
         // Registered in and out of design mode; the deployment info object itself serves as
         // IFormOptionsService.
         AddService(typeof(IFormOptionsService), DeploymentInfoObject);
         AddService(typeof(IThemeManagerService), new ThemeManagerService(this));
        }


       

		/// <summary>
		/// This allows any projects that implement this class to add extra artifacts that may
		/// be needed to work within the framework.  i.e. ComposerProject/WebPage Setup/Helpers for Dialogs
		/// *This should NOT be used set web.config handlers, unless adding extra ones
		/// </summary>
		protected virtual void AddArtifacts()
		{
		}

		/// <summary>
		/// Use this to allow different deployments to trap specific calls within their extended choreo derivatives
		/// </summary>
		/// <returns></returns>
		public virtual string GetPrimaryFormName()
        {
            // Subclasses override this; both the deployment URL and the copied handler page use
            // it, so they stay matched.
            return "divo.aspx";
        }

		public override ProjectTypeEnum GetProjectType()
		{
			return ProjectTypeEnum.Divo;
		}

		public override bool OnlyAllowSimpleTypesAsInputsOnInvokableModels()
		{
			return true;
		}

        public override bool AllowMultipleInvokePoints()
        {
            return false;
        }

		public override Type GetModelType( bool primary )
		{
			return typeof ( DialogModel );
		}

		public override bool ShowInputsOnInvokableModel()
		{
			return true;
		}

		public override bool ShowOutputsOnInvokableModel()
		{
			return false;
		}

		public override object CreateDeploymentInfo()
		{
			return new DialogDeploymentInfo();
		}

		public override ExecutionLinks GetDeploymentURLFromBase( string baseURL, string baseDirectory )
		{
			ExecutionLinks ret = new ExecutionLinks ( );
			URLExecutionTarget target = new URLExecutionTarget();
			// For example, a base URL ending in /app gives /app/divo.aspx here, or
			// /app/composer.aspx for FormsDialogProject.
			target.URL = baseURL + "/" + GetPrimaryFormName();

			IComponentModel model = GetPrimaryComponentModel();
			// Each input of the primary model becomes a parameter, in the same order, and only
			// inputs with a non-null default appear in ParameterDefaults. With no model or no
			// inputs, the parameter array is empty and the defaults are null.
			if(model!=null && model.InputData!=null && model.InputData.Count>0)
			{
				target.Parameters = new ParamType[model.InputData.Count];
                target.ParameterDefaults = new Hashtable();
				for ( int i=0;i<target.Parameters.Length;++i )
				{
					ParamType param = new ParamType();
					param.DataType = model.InputData[i].DataType;
					param.IsArray = model.InputData[i].IsArray;
					param.Name = model.InputData[i].Name;
                    if (model.InputData[i].DefaultValue != null)
                        target.ParameterDefaults[param.Name] = model.InputData[i].DefaultValue;
					target.Parameters[i] = param;
				}
			}
			else
			{
				target.Parameters = new ParamType[0];
				target.ParameterDefaults=null;
			}
			ret.PrimaryExecutionTarget=target;
			ret.DebuggingServiceUri = baseURL + "/" + DEBUGGING_WEBSEVICE_NAME;
			return ret;
		}

	    public override void AddDeploymentArtifacts(DirectoryInfo location, bool includeDebuggingArtifacts)
	    {
            ResourceUtilities.CopyResourceToDirectory(location, this.GetType(), "DeploymentResources.handler.aspx", GetPrimaryFormName(), null);
            ResourceUtilities.CopyResourceToDirectory(location, this.GetType(), "DeploymentResources.handler.aspx.cs", GetPrimaryFormName() + ".cs", null);
            ResourceUtilities.CopyResourceToDirectory(location, this.GetType(), "DeploymentResources.banner.gif", "banner.gif", "DialogResources");
		    // Writes a file named ProjectName that holds the main project file's name.
		    File.WriteAllText(Path.Combine(location.FullName, "ProjectName"), MainFile.Name);


            if (DeploymentInfoObject is DialogDeploymentInfo)
            {

               // The end page is generated only when the default end page is on and restart is
               // off, since restarting sends the browser back to the form instead.
               if (((DialogDeploymentInfo)DeploymentInfoObject).UseJaltezaEndPage &&
                  !((DialogDeploymentInfo)DeploymentInfoObject).RestartDialogAtEnd)
               {

                  NVelocityGenerator nvg = new NVelocityGenerator(JALTEZA_ENDPAGE_TEMPLATE, typeof(DialogProject), Path.Combine(location.FullName, "htmlend.htm"));
                  nvg.PutInContext("RestartDialog", true);
                  nvg.Generate();


                  //copy the image resources into this directory too				
                  string subdirName = Path.Combine(location.FullName, "images");
                  if (!Directory.Exists(subdirName)) Directory.CreateDirectory(subdirName);
                  string[] resources = this.GetType().Assembly.GetManifestResourceNames();
                  foreach (string s in resources)
                  {
                     if (s.Contains("DeploymentResources.images."))
                     {
                        // Takes the text after the images prefix as the file name, so
                        // DeploymentResources.images.x.gif is copied as x.gif.
                        string fileName = s.Substring(s.IndexOf("DeploymentResources.images.") + "DeploymentResources.images.".Length);
                        ResourceUtilities.CopyResourceToDirectory(new DirectoryInfo(subdirName), this.GetType(), "DeploymentResources.images." + fileName, fileName, null);
                     }
                  }
               }
            }

			// wish for strong typing here.  FormOptionsService.CreatedDeploymentInfo should be virtual
         // Case 46258: only copy if the type is BB
         DialogDeploymentInfo ddi = this.DeploymentInfoObject as DialogDeploymentInfo;
         // Web-only deployments skip the App_Browsers folder; every other form type gets the
         // BlackBerry browser file.
         if(ddi != null && ddi.FormDialogType != FormDialogType.Web)
         {
            DirectoryInfo di = location.CreateSubdirectory("App_Browsers");
            ResourceUtilities.CopyResourceToDirectory(di, GetType(), "DeploymentResources.BlackBerry.browser", "BlackBerry.browser", null);
         }
	    }

	    protected override InvalidReason[] RunValidation()
	    {
		    List<InvalidReason> ps = new List<InvalidReason>();

		    // The direct cast throws if the deployment info is not a DialogDeploymentInfo.
		    DialogDeploymentInfo dep = (DialogDeploymentInfo) this.DeploymentInfoObject;

		    // Mobile form types are reported invalid when the local license does not allow mobile
		    // forms.
		    if((dep.FormDialogType.Equals(FormDialogType.Mobile) ||
			    dep.FormDialogType.Equals(FormDialogType.MobileAndWeb)) &&
				!WorkflowLicensingEngine.GetLocalInstance().AuthorizeUseMobileForms())
		    {
			    ps.Add(new InvalidReason(this, "Current license level does not allow the use of mobile forms"));
		    }
			return ps.ToArray();
		}
	}

	#endregion


    public class FormsDialogProject : DialogProject
	{
		public FormsDialogProject(FileInfo file) : base(file)
		{
		}

		public override void AddDeploymentArtifacts(DirectoryInfo location, bool includeDebuggingArtifacts)
		{
         base.AddDeploymentArtifacts(location, includeDebuggingArtifacts);
         // The composer form page is stored as a .txt resource and copied out under an .aspx name.
         ResourceUtilities.CopyResourceToDirectory(location, this.GetType(), "ComposerForm.aspx.txt", "ComposerForm.aspx", null);
					
         //This file is useful for debugging complex form model.  Turn off in deployment.
         ResourceUtilities.CopyResourceToDirectory(location, this.GetType(), "DeploymentResources.Default.aspx", "Default.aspx", null);
         // Generates the web service code into the deployment folder, passing the AutoLoad setting
         // of the forms deployment info.
         FormsDialogWebserviceGenerator.Generate ( location.FullName, this, (DeploymentInfoObject as FormsDialogDeploymentInfo).AutoLoad );
		}

		protected override void AddArtifacts()
		{
			//forms have special requirements for files to be deployed
			bool found=false;
			// Runs from the base constructor only when it had to create web.config; adds the form
			// builder assembly unless a resource already ends with formbuilder.dll.
			foreach ( Resource res in ProjectSetupData.Resources )
			{
				if(res.ResourceName.ToLower().EndsWith("formbuilder.dll"))
				{
					found=true;
					break;
				}
			}
			if(!found)
			{
				//get the location of the project file.
				Assembly a = AssemblyHandling.TryLoad("JalteZa.Components.FormBuilder");
				// A missing assembly throws, which stops project construction in the designer.
				if(a==null)
					throw new Exception(Translate.This("could not find form builder dll - installation corrupt"));
				AddResource(a.Location, true/*should copy local*/, false/*should not attach*/);
			}
		}


		public override ProjectTypeEnum GetProjectType()
		{
			return ProjectTypeEnum.Composer;
		}

		public override object CreateDeploymentInfo()
		{
			return new FormsDialogDeploymentInfo();
		}

		public override string GetPrimaryFormName()
		{
			return "composer.aspx";
		}
	}

	public class BusinessActivityMonitoringDialogProject : FormsDialogProject
	{
		public BusinessActivityMonitoringDialogProject(FileInfo file) : base(file)
		{
		}

		public override ProjectTypeEnum GetProjectType()
		{
			return ProjectTypeEnum.Opus;
		}

		public override object CreateDeploymentInfo()
		{
			return new BusinessActivityMonitoringDeploymentInfo();
		}

		protected override InvalidReason [] RunValidation()
		{
			List<InvalidReason> ps = new List<InvalidReason>();
			ps.AddRange(base.RunValidation());
            // Widget checks run only when widget integration is on; a missing GetWidgetInfo model
            // leaves all three flags false, so all three reasons are added.
            if (DeploymentInfoObject != null && DeploymentInfoObject is BusinessActivityMonitoringDeploymentInfo && ((BusinessActivityMonitoringDeploymentInfo)DeploymentInfoObject).UseWidgetIntegration)
            {
                IComponentModel model = this.GetComponentModel("GetWidgetInfo");
                bool name = false, description = false, image = false;
                if (model != null)
                foreach (DataDefinition dd in model.OutputData)
                {
                    if ("StatusName".Equals(dd.Name)) name = true;
                    if ("StatusDescription".Equals(dd.Name)) description = true;
                    if ("StatusImage".Equals(dd.Name)) image = true;
                }
                if (!name)
                {
                    ps.Add(new InvalidReason(this, "You must have a model named 'GetWidgetInfo' with OutputData of 'StatusName' or turn off Use Widget Integration in deployment options."));
                }
                if (!description)
                {
                    ps.Add(new InvalidReason(this, "You must have a model named 'GetWidgetInfo' with OutputData of 'StatusDescription' or turn off Use Widget Integration in deployment options."));
                }
                if (!image)
                {
                    ps.Add(new InvalidReason(this, "You must have a model named 'GetWidgetInfo' with OutputData of 'StatusImage' or turn off Use Widget Integration in deployment options."));
                }
            }
			return ps.ToArray();
		}

        public override void AddDeploymentArtifacts(DirectoryInfo location, bool includeDebuggingArtifacts)
        {
            base.AddDeploymentArtifacts(location, includeDebuggingArtifacts);
            // Copied after all the base artifacts; the widget service is stored as a .txt resource
            // and written out as OpusWidgetService.asmx.
            ResourceUtilities.CopyResourceToDirectory(location, this.GetType(), "DeploymentResources.OpusWidgetService.txt", "OpusWidgetService.asmx", null);				
        }
    }
}
