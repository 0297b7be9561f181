/*
 * Extends the base model so it also accepts any type assignable to IWorkflowComponent. Branching
 * paths are allowed only when the project exposes at least one public IWorkflowMergeComponent
 * type; a null or empty result forbids them.
 */
using JalteZa.Core.Models.Brivoron;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using System;
using System.Windows.Forms;

namespace JalteZa.Core.Models.Workflow
{
	/// <summary>
	/// Brivoron model that also accepts workflow components.
	/// </summary>
	public class WorkflowModel : BrivoronModel, IStorable
	{
		public override bool ComponentAllowed(Type t)
        {
            return(base.ComponentAllowed(t) || typeof(IWorkflowComponent).IsAssignableFrom(t));
        }
        
        public override bool BranchingPathsAllowed()
        {
            Type[] componentTypes = ComponentClassHandler.GetInstance().GetPublicTypesFromProject(typeof(IWorkflowMergeComponent));

            return(componentTypes != null && componentTypes.Length > 0);
        }
	}
}
