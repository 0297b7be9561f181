/*
 * Looks up a component by id across every model in the current project, in model order, returning
 * the first non-null match, or null when no model has it.
 */
namespace JalteZa.Core.Utilities
{
    public class ComponentUtilities
    {
        public static IOrchestrationComponent FindComponentInModels(string id)
        {
            foreach (Model m in CurrentProjectHolder.GetInstance().Project.ProjectSetupData.Models)
            {
                IComponentModel mod = CurrentProjectHolder.GetInstance().Project.GetComponentModel(m);
                IOrchestrationComponent c = mod[id];
                if (c != null)
                    return c;
            }
            return null;
        }
    }
}
