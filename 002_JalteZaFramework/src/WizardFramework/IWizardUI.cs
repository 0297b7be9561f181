/*
 * Shows a wizard as a dialog and toggles whether Next is enabled.
 */
namespace JalteZa.Framework.WizardFramework
{
    public interface IWizardUI
    {
        System.Windows.Forms.DialogResult ShowWizard(IWizard wizard);

        void EnableNext();

        void DisableNext();
    }
}
