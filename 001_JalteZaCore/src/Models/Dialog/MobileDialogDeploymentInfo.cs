/*
 * Forms dialog deployment info whose constructor sets the form dialog type to Mobile after the
 * base constructor has run.
 */
namespace JalteZa.Core.Models.Dialog
{
    public class MobileDialogDeploymentInfo : FormsDialogDeploymentInfo
    {
        public MobileDialogDeploymentInfo()
            : base()
        {
            FormDialogType = Core.Models.Dialog.FormDialogType.Mobile;
        }
    }
}
