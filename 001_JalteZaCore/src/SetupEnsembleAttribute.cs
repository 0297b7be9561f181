/*
 * Adds default Ensemble connection properties to the current project when a component is first
 * created in the designer. Run only calls DoSetup, which acts only in design mode with a project
 * loaded and Ensemble integration enabled. Each of four properties missing by name gets a
 * placeholder value from Constants, and existing ones are left as they are. One PROPERTIES_CHANGED
 * notification follows if any property was added.
 */
using System;
using JalteZa.Core.Utilities;
using JalteZa.Framework;

namespace JalteZa.Core
{
	[AttributeUsage(AttributeTargets.Class)]
	public class SetupEnsembleAttribute : ComponentRunOnInitialCreateAttribute
	{
		public override void Run(IOrchestrationComponent comp)
		{
			DoSetup();
		}

		public static void DoSetup()
		{
            // The && order matters: GetPreferences throws when no preferences are set, so it is
            // reached only after design mode and a loaded project are confirmed.
            if (DesignMode.IsInDesignMode && CurrentProjectHolder.GetInstance().Project != null && DesignerPreferencesAccessor.GetPreferences().EnableEnsembleIntegration)
			{
                bool isDirty = false;
				AbstractOrchestrationProject proj = CurrentProjectHolder.GetInstance().Project;

				Property prop = proj.ProjectSetupData.FindProperty("EnsembleURL");
				if(prop == null)
				{
					proj.ProjectSetupData.AddProperty(new Property("EnsembleURL", Constants.DATA_ENSEMBLE_URL_REPLACE)); 
					isDirty = true;
				}

				prop = proj.ProjectSetupData.FindProperty("EnsemblePASSWORD");
				if(prop == null)
				{
					proj.ProjectSetupData.AddProperty(new Property("EnsemblePASSWORD", Constants.DATA_ENSEMBLE_PASSWORD_REPLACE));
					isDirty = true;
				}

				prop = proj.ProjectSetupData.FindProperty("EnsembleUSERID");
				if(prop == null)
				{
					proj.ProjectSetupData.AddProperty(new Property("EnsembleUSERID", Constants.DATA_ENSEMBLE_USERID_REPLACE));
					isDirty = true;
				}

				prop = proj.ProjectSetupData.FindProperty("ServerIPAddress");
				if(prop == null)
				{
					proj.ProjectSetupData.AddProperty(new Property("ServerIPAddress", Constants.DATA_ENSEMBLE_IP_ADDRESS_REPLACE));
					isDirty = true;
				}

                if (isDirty)
				    NotificationBus.GetInstance(Constants.PROPERTIES_CHANGED).Notify(null);
			}
		}
	}
}
