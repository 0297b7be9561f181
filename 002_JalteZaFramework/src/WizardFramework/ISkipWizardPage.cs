/*
 * Wizard page that also reports whether it should be skipped.
 */
namespace JalteZa.Framework.WizardFramework
{
    public interface ISkipWizardPage : IWizardPage
    {
        bool Skip { get; }
    }
}
