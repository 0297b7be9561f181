/*
 * A dialog project for voice deployment that writes a web.config next to its main file on
 * construction, makes sure the speech components assembly is among its resources, and points its
 * primary execution target at divo.aspx under the deployment base URL.
 */
using System;
using System.IO;
using System.Windows.Forms;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Framework.Loader;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Models.Dialog {

    public class VoiceDialogProject : DialogProject {
        public VoiceDialogProject(FileInfo file) : base(file) {

            // Runs on every construction, passing the embedded resource name, the main file's
            // directory and the target name web.config.
            ResourceUtilities.CopyResourceToDirectory(MainFile.Directory, GetType(), "DeploymentResources.divo.web.config", "web.config", null);
        }

        protected override void AddArtifacts() {

            bool speechIsHere = false;

            // The suffix test is made on the lower-cased name, so any casing of
            // "components.speech.dll" counts as present.
            foreach (Resource resource in ProjectSetupData.Resources) {

                if (resource.ResourceName.ToLower().EndsWith("components.speech.dll")) {
                    speechIsHere = true;
                    break;
                }
            }

            if (speechIsHere == false) {

                // The current project is set to this project before the assembly is loaded.
                CurrentProjectHolder.GetInstance().Project = this;

                System.Reflection.Assembly mobileDll = AssemblyHandling.TryLoad("JalteZa.Components.Speech");
                if (mobileDll == null)
                    throw new Exception(Translate.This("Could not load speech dll.  Installation is corrupt"));

                // The loaded assembly's location is added as a resource; a failed load throws
                // instead.
                AddResource(mobileDll.Location, true, false);
            }
        }

        public override ExecutionLinks GetDeploymentURLFromBase(string baseURL, string baseDirectory) {


            ExecutionLinks retVal = new ExecutionLinks();
            VoiceExecutionTarget defaultTarget = new VoiceExecutionTarget();
            defaultTarget.URL = baseURL + "/divo.aspx";
            retVal.PrimaryExecutionTarget = defaultTarget;

            //default to regular divo service
            retVal.DebuggingServiceUri = baseURL + "/" + DEBUGGING_WEBSEVICE_NAME;

            return retVal;
        }

        public override ProjectTypeEnum GetProjectType() {
            return ProjectTypeEnum.DivoVoice;
        }
        public override object CreateDeploymentInfo() {
            return new VoiceDialogDeploymentInfo();
        }
    }
}
