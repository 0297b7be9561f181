/*
 * Named, validatable wizard supplying its pages, with init, cancel and finish steps.
 */
namespace JalteZa.Framework.WizardFramework
{
    public interface IWizard : IValid
    {
        string Name { get; }

        IWizardPage[] GetPages();

        void Init();

        void Cancel();

        void Finish();
    }
}
