using System.Windows.Forms;

namespace JalteZa.Framework.WizardFramework
{
    /// <summary>
    /// an IWizardPage is a logical page combining a IWizardPageUI
    /// and validation logic to determine if you can go to the next page
    /// </summary>
    public interface IWizardPage : IValid
    {
        string Name { get; }

        string Description { get; }

        Control CreateUI();

        /// <summary>
        /// Settable back-reference, so the owning wizard can attach itself to each page.
        /// </summary>
        IWizard Wizard { get; set; }
    }
}
