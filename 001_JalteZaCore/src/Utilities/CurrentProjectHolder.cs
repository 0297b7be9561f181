/*
 * Process-wide holder for the current project, created eagerly and reached through GetInstance.
 * Assigning Project outside design mode sets the log's application name and ID, runs the project's
 * runtime setup, and rejects projects created with a newer build. In design mode only the field is
 * set.
 */
using System;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Utilities
{
	/// <summary>
	/// Summary description for CurrentProjectHolder.
	/// </summary>
	public class CurrentProjectHolder
	{
		private static CurrentProjectHolder holder = new CurrentProjectHolder();
		private AbstractOrchestrationProject prj;

		private bool thread = false;

		private CurrentProjectHolder()
		{
		}

		public static CurrentProjectHolder GetInstance()
		{
			return holder;
		}

		public bool AttachToThread
		{
			get{ return thread; }
			set
			{ 
				thread = value; 
			}
		}

		public AbstractOrchestrationProject Project
		{
			get{ return prj; }
			set
			{
				// Reassigning the same project returns early, so runtime setup and the version
				// check don't run twice.
				if(prj == value)
					return;

				// A null assignment clears the project; there is nothing to set up then.
				prj = value;
				if(prj == null)
					return;


				if(DesignMode.IsInDesignMode) { }
				else
				{
					Log.UniqueApplicationName = prj.ProjectSetupData.Name;
					Log.UniqueApplicationID = prj.ProjectSetupData.ServiceId;

					prj.SetupRuntimeInformation();

					int version = Project.ProjectSetupData.CreatedWithVersion;
					// Compares against the build part of this assembly's file version. A project
					// created with 120 under file version x.y.110.z throws, after prj has already
					// been stored.
					int environmentVersion = System.Diagnostics.FileVersionInfo.GetVersionInfo(this.GetType().Assembly.Location).FileBuildPart;
					if(version > environmentVersion)
					{
						throw new InvalidOperationException(String.Format(Translate.This("You are running project version {0} in the environment with version {1}. Please upgrade environment to version {0} or higher."), version, environmentVersion));
					}
				}
			}
		}
	}
}
