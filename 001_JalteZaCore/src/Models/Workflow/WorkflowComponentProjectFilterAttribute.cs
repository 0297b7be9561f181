using JalteZa.Core.Data;
using JalteZa.Core.Models;
using JalteZa.Core.Utilities;

namespace JalteZa.Core.Models.Workflow
{
	/// <summary>
	/// This class is to be used by custom component models when they inherit from 
	/// JalteZa implementations of building blocks and want to produce different 
	/// forms of a child component based on the parent component.
	/// </summary>
	public class WorkflowComponentProjectFilterAttribute : ComponentFilterAttribute
	{		
        /// <summary>
        /// Allows the component only when both the current project is a workflow project and the
        /// model is a workflow model.
        /// </summary>
        public override bool IsComponentAllowed(IComponentModel model)
        {
            return(CurrentProjectHolder.GetInstance().Project is WorkflowProject && model is WorkflowModel);
        }
	}
}
