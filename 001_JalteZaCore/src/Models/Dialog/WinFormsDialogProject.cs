/*
 * A dialog project for WinForms deployment: it reports no validation problems, adds the form
 * builder assembly to its resources when no graphicalscripting.dll resource is present, and points
 * its primary execution target at the deployment base directory instead of a URL.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using JalteZa.Framework;
using JalteZa.Framework.Loader;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Models.Dialog {

    public class WinFormsDialogProject : DialogProject {


        public WinFormsDialogProject(FileInfo file)
            : base(file) {

        }

        protected override InvalidReason[] RunValidation() {


            List<InvalidReason> l = new List<InvalidReason>();

            return l.ToArray();


        }

        public override ExecutionLinks GetDeploymentURLFromBase(string baseURL, string baseDirectory) {

            ExecutionLinks retVal = new ExecutionLinks();
            WinFormsExecutionTarget defaultTarget = new WinFormsExecutionTarget();
            // The target holds the base directory path, while the debugging service address is
            // built from the base URL.
            defaultTarget.URL = baseDirectory;
            retVal.PrimaryExecutionTarget = defaultTarget;

            //default to regular divo service
            retVal.DebuggingServiceUri = baseURL + "/" + DEBUGGING_WEBSEVICE_NAME;

            return retVal;

        }

        protected override void AddArtifacts() {

            bool formsDllIsHere = false;

            foreach (Resource resource in ProjectSetupData.Resources) {

                // Presence is judged by a suffix test on the lower-cased resource name.
                if (resource.ResourceName.ToLower().EndsWith("graphicalscripting.dll")) {
                    formsDllIsHere = true;
                    break;
                }

            }

            if (formsDllIsHere == false) {

                Assembly formsDll = AssemblyHandling.TryLoad("JalteZa.Components.FormBuilder");
                if (formsDll == null)
                    throw new Exception(Translate.This("Could not find JalteZa.FormBuilder.dll. Installation is corrupt."));

                // The loaded assembly's location is added as a resource; a failed load throws
                // instead.
                AddResource(formsDll.Location, true, false);
            }

        }

        public override ProjectTypeEnum GetProjectType() {
            return ProjectTypeEnum.ComposerWin;
        }

        public override object CreateDeploymentInfo() {
            return new WinFormsDialogDeploymentInfo();
        }

        /// <summary>
        /// Returns the fixed name "composer.aspx".
        /// </summary>
        public override string GetPrimaryFormName() {
            return "composer.aspx";
        }




    }
}
