/*
 * Defines a dialog project whose primary form is composer.aspx and whose deployment info is
 * forms-style. When artifacts are added, it checks whether any project resource already ends in
 * cisco.dll. If none does, it loads the JalteZa.Components.Composer.Cisco assembly and adds that
 * assembly's file as a resource.
 */
using System;
using System.IO;
using JalteZa.Core.Data;
using JalteZa.Framework.Loader;
using System.Reflection;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Models.Dialog
{
    /// <summary>
    /// Project type with primary form composer.aspx that needs the
    /// JalteZa.Components.Composer.Cisco assembly as a resource.
    /// </summary>
    public class CiscoDialogProject : DialogProject
    {

        public CiscoDialogProject(FileInfo file) 
            : base(file)
        {
        }

        protected override void AddArtifacts()
        {
            bool foundit = false;
            foreach (Resource resource in ProjectSetupData.Resources)
            {
                // Lowercasing makes the suffix test case-insensitive, so a resource named
                // "My.Cisco.DLL" also counts as present and nothing is added.
                if (resource.ResourceName.ToLower().EndsWith("cisco.dll"))
                {
                    foundit = true;
                    break;
                }
            }

            if (!foundit)
            {
                Assembly p = AssemblyHandling.TryLoad("JalteZa.Components.Composer.Cisco");
                if (p == null)
                    throw new Exception(Translate.This("could not find form builder dll - installation corrupt"));

                AddResource(p.Location, true, false);
            }
        }

        public override ProjectTypeEnum GetProjectType()
        {
            return ProjectTypeEnum.ComposerCisco;
        }

        public override object CreateDeploymentInfo()
        {
            FormsDialogDeploymentInfo info = new FormsDialogDeploymentInfo();
            return info;
        }

        public override string GetPrimaryFormName()
        {
            return "composer.aspx";
        }
    }
}
