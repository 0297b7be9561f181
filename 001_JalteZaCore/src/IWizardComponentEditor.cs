/*
 * Supplies an editing wizard for a given component.
 */
using JalteZa.Framework.WizardFramework;

namespace JalteZa.Core
{
    public interface IWizardComponentEditor
    {
        IWizard GetWizardForComponent(IOrchestrationComponent component);
    }
}
