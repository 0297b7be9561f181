/*
 * Page view that loads from and saves to the wizard page it shows.
 */
namespace JalteZa.Framework.WizardFramework
{
    public interface IWizardPageUI
    {
        void LoadPage();

        void SavePage();

        IWizardPage WizardPage { get; }
    }
}
