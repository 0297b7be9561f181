/*
 * A forms dialog project that reports the ComposerMobile project type and creates mobile
 * deployment info, so its form dialog type is Mobile; all other behaviour comes from
 * FormsDialogProject.
 */
using System.IO;
using JalteZa.Core.Data;
using JalteZa.Framework.Loader;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Models.Dialog
{
    public class MobileDialogProject : FormsDialogProject
    {

        public MobileDialogProject(FileInfo file) 
            : base(file)
        {
        }

        public override object CreateDeploymentInfo()
        {
            MobileDialogDeploymentInfo info = new MobileDialogDeploymentInfo();
            return info;
        }

        public override ProjectTypeEnum GetProjectType()
        {
            return ProjectTypeEnum.ComposerMobile;
        }
    }
}
