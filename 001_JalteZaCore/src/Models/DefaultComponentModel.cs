/*
 * Component model that accepts every component type, forbids branching paths and expects exactly
 * one start component. It checks that rule in two places: validation reports a reason when there
 * are several start components, and InitialComponent throws when there are none or several.
 */
using System;
using System.Collections.Generic;

namespace JalteZa.Core.Models
{
	/// <summary>
	/// a default component model, allows all components and has no state of its own
	/// </summary>
	public class DefaultComponentModel  : AbstractComponentModel, ISingleEntryPointComponentModel
	{
		#region AbstractComponentModel implementation
		public override bool ComponentAllowed(Type type)
		{
			return true;
		}
		public override bool BranchingPathsAllowed()
		{
			return false;
		}
		#endregion

		#region validation
		/// <summary>
		/// Keeps the base class's reasons and adds one more when two or more IStartComponent
		/// instances are found.
		/// </summary>
		override protected JalteZa.Framework.InvalidReason[] runValidation()
		{
			List<JalteZa.Framework.InvalidReason> reasons = new List<JalteZa.Framework.InvalidReason>(base.runValidation());
			if (FindComponentsByType(typeof(IStartComponent)).Length > 1) reasons.Add(new JalteZa.Framework.InvalidReason(this,JalteZa.Framework.Translation.Translate.This("you can only have one start component in this model")));
			return reasons.ToArray();
		}
		#endregion
		#region ISingleEntryPointIComponentModel Members

		public IStartComponent InitialComponent
		{
			get 
			{
				IOrchestrationComponent[] components = FindComponentsByType(typeof(IStartComponent));
				// The getter also rejects zero start components, which validation above does not
				// report.
				if (components == null || components.Length < 1) throw new Exception(JalteZa.Framework.Translation.Translate.This("you must have one start component in an ISingleEntryPointModel"));
				if (components.Length > 1) throw new Exception(JalteZa.Framework.Translation.Translate.This("you can only have one start component in an ISingleEntryPointModel"));
				return (IStartComponent)components[0];
			}
		}
	
		#endregion
	}
}
