/*
 * Defines the monitoring project type: it names MonitoringModel as its model type, creates
 * MonitoringDeploymentInfo as its deployment settings, and turns those settings into execution
 * links and deployment files. In design mode the constructor makes sure the project has a
 * web.config resource and the monitoring components assembly, copying or loading them when they
 * are absent. GetDeploymentURLFromBase describes the deployed .asmx service. It offers a main
 * method built from the primary model's inputs and outputs, plus a test method.
 * AddDeploymentArtifacts writes the schedule file and then either generates a web service or
 * writes an agent file. In the second case it copies the Windows service executables, with an
 * install script and readme, or the tray application executable.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using JalteZa.Framework;
using JalteZa.Core.Security;
using System.Drawing.Design;

using JalteZa.Core;

using System.IO;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Web.Services;
using System.Reflection;
using System.CodeDom.Compiler;
using Microsoft.CSharp;
using JalteZa.Core.Data;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Core.ExecutionEngine.Debugging;
using JalteZa.Core.ExecutionEngine;
using JalteZa.Framework.Loader;
using JalteZa.Framework.Utilities;

using JalteZa.Core.Data.DataTypes;

namespace JalteZa.Core.Models.Monitoring
{
	public class MonitoringProject : AbstractOrchestrationProject
	{
		public MonitoringProject(FileInfo file) : base(file)
		{
			if(DesignMode.IsInDesignMode)
			{
				bool found = false;

				foreach(Resource r in this.ProjectSetupData.Resources)
				{
					// This match ignores case, unlike the assembly name check below.
					if(r.ResourceName.ToLower().EndsWith("web.config"))
					{
						found = true;
						break;
					}
				}

				if(!found)
				{
					// Copies the embedded web.config next to the main project file and registers
					// the copy as a project resource.
					ResourceUtilities.CopyResourceToDirectory(this.MainFile.Directory,this.GetType(),"web.config","web.config",null);
					this.AddResource(Path.Combine( this.MainFile.Directory.FullName,"web.config"),false,true,null);
				}

				found = false;

				foreach(Resource r in this.ProjectSetupData.Resources)
				{
					if(r.ResourceName.EndsWith("JalteZa.Components.Monitoring.dll"))
					{
						found = true;
						break;
					}
				}
				if(!found)
				{
					// A missing assembly is treated as a broken installation and stops the project
					// from being created.
					Assembly monitoringDLL = AssemblyHandling.TryLoad("JalteZa.Components.Monitoring");
					if(monitoringDLL == null)
					{
						throw new Exception(JalteZa.Framework.Translation.Translate.This("Could not find monitoring DLL.  Installation is corrupt"));
					}
					this.AddResource(monitoringDLL.Location,true,false);
				}
			}
		}

		public override ProjectTypeEnum GetProjectType()
		{
			return ProjectTypeEnum.Metronome;
		}

		public override Type GetModelType(bool primary)
		{
			return typeof(MonitoringModel);
		}

		public override bool OnlyAllowSimpleTypesAsInputsOnInvokableModels()
		{
			return false;
		}

		
		public override bool ShowInputsOnInvokableModel()
		{
			return true;
		}
		
	
		public override bool ShowOutputsOnInvokableModel()
		{
			return false;
		}
		
		public override bool AllowMultipleInvokePoints()
		{
			return false;
		}


		public override object CreateDeploymentInfo()
		{
			return new MonitoringDeploymentInfo();
		}

		public override ExecutionLinks GetDeploymentURLFromBase(string baseURL, string baseDirectory)
		{
			MonitoringDeploymentInfo depInfo = (MonitoringDeploymentInfo)this.DeploymentInfoObject;
			IComponentModel model = this.GetPrimaryComponentModel();

			ExecutionLinks results = new ExecutionLinks();
			ExecutionTarget target = new ExecutionTarget();
			// For example, a base URL X with service name MonitoringService gives
			// X/MonitoringService.asmx.
			target.URL = baseURL + "/" + depInfo.ServiceName + ".asmx";

			ExecutionMethod method = new ExecutionMethod();
			method.ModelId = model.Id;

			// The return type follows the output count: zero leaves ReturnType unset, one uses its
			// data type (as an array type when IsArray), and several are combined into a generated
			// type with one member per output.
			if(this.GetPrimaryComponentModel().OutputData.Count == 0)
			{

			}
			else if(this.GetPrimaryComponentModel().OutputData.Count == 1)
			{
				if(this.GetPrimaryComponentModel().OutputData[0].IsArray)
				{
					// A zero-length Array.CreateInstance only serves to obtain the array type, so
					// int becomes int[].
					method.ReturnType = Array.CreateInstance(this.GetPrimaryComponentModel().OutputData[0].DataType,0).GetType();
				}
				else
				{
					method.ReturnType = this.GetPrimaryComponentModel().OutputData[0].DataType;
				}
			}
			else
			{
				ArrayList indicators = new ArrayList();
				foreach(object o in this.GetPrimaryComponentModel().OutputData)
				{
					DataDefinition d = (DataDefinition) o;
					ParamType indicator = new ParamType();
					indicator.Name = d.Name;
					indicator.IsArray = d.IsArray;
					indicator.DataType = d.DataType;

					indicators.Add(indicator);
				}

				ParamType[] ts = (ParamType[])indicators.ToArray(typeof(ParamType));

				System.Type t = PrimitivePropertyGridUtility.CreateType(ts,false);
				method.ReturnType = t;

			}
			method.MethodName = depInfo.MethodName;

			// Each input becomes a parameter that is required exactly when its definition does not
			// allow null; array inputs get the matching array type.
			if(model.InputData != null && model.InputData.Count != 0)
			{
				ArrayList parms = new ArrayList();
				foreach(object o in model.InputData)
				{
					DataDefinition d = (DataDefinition) o;
					ExecutionParamter parm = new ExecutionParamter();
					parm.Name = d.Name;			
					parm.DefaultValue = d.DefaultValue;
					parm.IsRequired = !d.IsNullAllowed;
					if(d.IsArray)
					{
						parm.ParamterType = Array.CreateInstance(d.DataType,0).GetType();
					}
					else
					{
						parm.ParamterType = d.DataType;
					}


					parms.Add(parm);
				}

				method.MethodExecutionParameters = (ExecutionParamter[]) parms.ToArray(typeof(ExecutionParamter));
			}

			//Create Test Methods
			ExecutionMethod meth2 = new ExecutionMethod();
			// The test method shares the model id and the method name plus _TEST, for example
			// Begin_TEST, and takes only the test name and run id strings instead of the model
			// inputs.
			meth2.ModelId = model.Id;
			meth2.IsTestMethod = true;
			meth2.MethodName = method.MethodName + "_TEST";
			ExecutionParamter testNameParm = new ExecutionParamter();
			testNameParm.Name = "testName";
			testNameParm.ParamterType = typeof(System.String);
			testNameParm.IsRequired = true;
			ExecutionParamter testIdParm = new ExecutionParamter();
			testIdParm.Name = "testRunId";
			testIdParm.ParamterType = typeof(System.String);
			testIdParm.IsRequired = true;

			meth2.MethodExecutionParameters = new ExecutionParamter[]{testNameParm,testIdParm};

			target.Methods = new ExecutionMethod[]{method,meth2};


			results.PrimaryExecutionTarget = target;
			// The debugging service sits under the same base URL as the main target.
			results.DebuggingServiceUri = baseURL + "/" + AbstractOrchestrationProject.DEBUGGING_WEBSEVICE_NAME;

			return results;


		}

		public override void AddDeploymentArtifacts(DirectoryInfo location, bool includeDebugging)
		{
			MonitoringDeploymentInfo mon = (MonitoringDeploymentInfo)this.DeploymentInfoObject;

			// The schedule file is written whenever a schedule exists, regardless of the
			// deployment type.
			if(mon.Schedule != null)
			{
				ObjectStorage os = new ObjectStorage();
				FileInfo schedInfo = new FileInfo(Path.Combine(location.FullName,AbstractOrchestrationProject.SCHEDULE_FILE_NAME));
				os.Serialize(mon.Schedule,schedInfo);
			}	

			if(mon.DeploymentType == DeploymentType.WebService || includeDebugging)
			{
				// A web service is generated for WebService deployments and also whenever
				// debugging is included; the argument built from includeDebugging and the input
				// count is true only without debugging and with no model inputs.
				MonitoringWebserviceGenerator.Generate(location.FullName,mon.ServiceName,mon.MethodName,this.MainFile.Name,this.GetPrimaryComponentModel().InputData,mon.NameSpace,mon.URI,this,false,!includeDebugging && this.GetPrimaryComponentModel().InputData.Count == 0,mon.AutoLoad,includeDebugging);
			}
			else
			{
				//check to make sure that there is no input data
				if(this.GetPrimaryComponentModel().InputData.Count != 0)
					throw new BusinessRuleException(JalteZa.Framework.Translation.Translate.This("You cannot deploy as either a task tray service or windows service if your component model takes input data.  You must change the deployment type to a web service and supply your own method of triggering the monitoring model"));

				ScheduleMonitorAgent agent = new ScheduleMonitorAgent();
                // The agent's project path points one directory up to the main project file, for
                // example ../Project.ext where the separator is a slash.
                agent.ProjectName = ".." + Path.DirectorySeparatorChar + this.MainFile.Name;
				agent.AutoStart = mon.AutoStart;

				ObjectStorage os = new ObjectStorage();
				FileInfo agentInfo = new FileInfo(Path.Combine(location.FullName,ScheduleMonitorAgent.AGENT_FILE_NAME));
				os.Serialize(agent,agentInfo);

				if(mon.DeploymentType == DeploymentType.WindowsService)
				{
					// The installer executable must be in the application's base directory; it is
					// copied into the bin folder, overwriting any existing copy.
					FileInfo fileToBeCopied = new FileInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,@"InstallUtil.exe"));
					if(!fileToBeCopied.Exists)
					{
						throw new Exception(JalteZa.Framework.Translation.Translate.This("Base directory does not contain InstallUtil.exe"));
					}
					fileToBeCopied.CopyTo(Path.Combine(Path.Combine(location.FullName,"bin"),@"InstallUtil.exe"),true);

					string batchFilePath = Path.Combine(Path.Combine(location.FullName,"bin"),@"install.bat");

					System.IO.StreamWriter sw1;
					// An existing install.bat is left as it is, so a changed service name is only
					// written into a newly created script.
					if(!File.Exists(batchFilePath))
					{
						sw1 = File.CreateText(batchFilePath);
						sw1.WriteLine("@echo off");
						sw1.Write("echo." + "\n" + "echo " + JalteZa.Framework.Translation.Translate.This("Installing Monitoring Service..") + "\n");
						sw1.WriteLine(@"InstallUtil.exe -i MonitoringAgentService.exe"); 
						sw1.WriteLine("echo " + JalteZa.Framework.Translation.Translate.This("done."));
						sw1.Write("echo." + "\n" + "echo " + JalteZa.Framework.Translation.Translate.This("Adding dependence to Server Extensions..") + "\n");
						// sc config with depend= makes the monitoring service depend on the server
						// process service, so it starts after it.
						sw1.WriteLine("sc config \"" + SanitizeForBatch(mon.WindowsServiceName) + "\" depend= \"" + JalteZaServerProcess.ServerName + "\"");
						sw1.WriteLine("echo " + JalteZa.Framework.Translation.Translate.This("done."));
						sw1.Write("echo." + "\n" + "echo " + JalteZa.Framework.Translation.Translate.This("Starting Monitoring Service..") + "\n");
						sw1.WriteLine("net start \"" + SanitizeForBatch(mon.WindowsServiceName) + "\"");
						sw1.WriteLine("echo " + JalteZa.Framework.Translation.Translate.This("done."));
						sw1.Close();
					}

					string readmeFilePath = Path.Combine(location.FullName,@"ReadMe.txt");

					// The readme is also written only when absent, whereas ServiceName.txt below
					// is always replaced with the current service name.
					if(!File.Exists(readmeFilePath))
					{
						sw1 = File.CreateText(readmeFilePath);
						sw1.WriteLine(JalteZa.Framework.Translation.Translate.This("To install and start the Metronome Windows Service, run the 'install.bat' in the 'bin' sub directory below this directory."));
						sw1.Close();
					}

					fileToBeCopied = new FileInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,@"MonitoringAgentService.exe"));
					if(!fileToBeCopied.Exists)
					{
						throw new Exception(JalteZa.Framework.Translation.Translate.This("Source info does not exist for monitoring agent service"));
					}
					fileToBeCopied.CopyTo(Path.Combine(Path.Combine(location.FullName,"bin"),@"MonitoringAgentService.exe"),true);

					string serviceName = Path.Combine(Path.Combine(location.FullName,"bin"),@"ServiceName.txt");
					if(File.Exists(serviceName))
					{
						File.Delete(serviceName);
					}

					StreamWriter sw2 = File.CreateText(serviceName);
					sw2.WriteLine(mon.WindowsServiceName); 
					sw2.Close();
				}
				else
				{
					// Any deployment type other than WebService and WindowsService reaches this
					// branch and gets the tray application executable.
					FileInfo fileToBeCopied = new FileInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,@"MonitoringAgentTrayApp.exe"));
					if(!fileToBeCopied.Exists)
					{
						throw new Exception(JalteZa.Framework.Translation.Translate.This("Source info does not exist for monitoring agent service"));
					}
					fileToBeCopied.CopyTo(Path.Combine(Path.Combine(location.FullName,"bin"),@"MonitoringAgentTrayApp.exe"),true);
				}
			}
		}

		/// <summary>
		/// Removes double quotes and percent signs so the name cannot close the quoted argument or
		/// be read as a variable expansion inside install.bat; null is returned unchanged.
		/// </summary>
		private static string SanitizeForBatch(string value)
		{
			if(value == null) return value;
			return value.Replace("\"","").Replace("%","");
		}

		protected override InvalidReason[] RunValidation()
		{
			List<InvalidReason> results = new List<InvalidReason>();

			MonitoringDeploymentInfo info = this.DeploymentInfoObject as MonitoringDeploymentInfo;

			// Problems found in the deployment info are merged into the project's own list.
			if(!info.IsValid(true))
			{
				results.AddRange(info.GetInvalidReasons());
			}
			
			// The method and service names must differ; the comparison is exact and case
			// sensitive.
			if(info.MethodName.Equals(info.ServiceName))
			{
				results.Add(new InvalidReasonTranslated(this,"The execution method name of an invocation target model must be different from the project service name.","The execution method name of an invocation target model must be different from the project service name.",BreakLevel.Normal));
			}

			return results.ToArray();
		}		
	}
}
