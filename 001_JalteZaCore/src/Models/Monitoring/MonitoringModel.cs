/*
 * Defines the component model used by monitoring projects: which component types it accepts, which
 * components can begin execution, and the validation rules for them. A new model gets a start and
 * an end component when both types are registered in CommonTypes. The initial components are the
 * monitoring components with no incoming links plus all start components. Validation differs by
 * role. The primary model needs at least one initial component, while other models need exactly
 * one start component and incoming links on every monitoring component.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using JalteZa.Framework;
using System.Drawing;
using JalteZa.Core.Licensing;
using JalteZa.Core.Utilities;

namespace JalteZa.Core.Models.Monitoring
{
	public class MonitoringModel : AbstractComponentModel, ISingleEntryPointComponentModel
	{

		public MonitoringModel()
		{
			// Both common types must be registered; otherwise the model starts with no components.
			if(CommonTypes.GetInstance()[Constants.START_COMPONENT_TYPE] != null && CommonTypes.GetInstance()[Constants.END_COMPONENT_TYPE] != null )
			{
				ISinglePathComponent start = (ISinglePathComponent) Activator.CreateInstance(CommonTypes.GetInstance()[Constants.START_COMPONENT_TYPE]);
				IOrchestrationComponent end = (IOrchestrationComponent) Activator.CreateInstance(CommonTypes.GetInstance()[Constants.END_COMPONENT_TYPE]);

				// Start is placed at (100,100) and end at (500,500) on the design surface.
				start.Location = new PointF(100f,100f);
				end.Location = new PointF(500f,500f);

				SetCompNameFromClassInfo(start);
				SetCompNameFromClassInfo(end);

				AddComponent(start);
				AddComponent(end);
			}
		}

		public IOrchestrationComponent[] InitialComponents 
		{
			get
			{
				IOrchestrationComponent[] startComps = FindComponentsByType(typeof(IStartComponent));
				IOrchestrationComponent[] monitors = FindComponentsByType(typeof(IMonitoringComponent));

				List<IOrchestrationComponent> coll = new List<IOrchestrationComponent>();

				if(monitors != null)
				{
					coll.AddRange(monitors);

					// A monitor with incoming links is reached from another component, so it is
					// dropped; for example, monitors A (no links) and B (one incoming link) plus
					// one start component give [A, start].
					foreach(IMonitoringComponent m in monitors)
					{
						if(m.GetIncomingComponentLinks() != null && m.GetIncomingComponentLinks().Length != 0)
							coll.Remove(m);
					}
				}

				if(startComps != null)
					coll.AddRange(startComps);

				return coll.ToArray(); 
			}
		}

		protected override InvalidReason[] runValidation()
		{
			InvalidReasonsList reasons = new InvalidReasonsList();

			InvalidReason[] baseReasons = base.runValidation();

			if(baseReasons != null) reasons.AddRange(baseReasons);

			AbstractOrchestrationProject project = CurrentProjectHolder.GetInstance().Project;

			// Counts as primary when no project is loaded, when the lookup throws, or when it
			// finds no model, so the primary rules apply in all those cases.
			bool primaryModel = true;
			if(project!= null)
			{
                Model model = null;
                try
                { model = project.GetModelFromComponentModel(this); }
                catch
                {}
                if(model != null)
					primaryModel = model.IsPrimary;
			}

			if(primaryModel)
			{
				if(InitialComponents.Length == 0)
					reasons.Add(new InvalidReason(this,JalteZa.Framework.Translation.Translate.This("There must be at least one start component or monitoring component (with no input links) in this model")));
			}
			else
			{
				IOrchestrationComponent[] startComps = FindComponentsByType(typeof(IStartComponent));
				// A null result or any count other than one, such as zero or two start components,
				// adds the same reason.
				if(startComps == null || startComps.Length != 1)
					reasons.Add(new InvalidReason(this,JalteZa.Framework.Translation.Translate.This("There must be one and only one start component in this model.")));
				IOrchestrationComponent[] monitors = FindComponentsByType(typeof(IMonitoringComponent));
				if(monitors != null)
				{
					foreach(IMonitoringComponent m in monitors)
					{
						IComponentLink[] links = m.GetIncomingComponentLinks();
						if(links == null || links.Length == 0)
							reasons.Add(new InvalidReason(this,JalteZa.Framework.Translation.Translate.This("Monitoring components must have incoming links in this model.")));
					}
				}

			}

			return reasons.GetInvalidReasons();
		}

		public override bool ComponentAllowed(Type type)
		{
			// The type must implement at least one listed interface and then pass the permission
			// check; if it carries a ComponentFilterAttribute, the first one found decides the
			// result.
			bool allowed = (typeof(IAnnotationComponent).IsAssignableFrom(type) ||
					typeof(IReportingTrigger).IsAssignableFrom(type) ||
					typeof(ISinglePathProcessComponent).IsAssignableFrom(type) ||
					typeof(IMonitoringComponent).IsAssignableFrom(type) ||
					typeof(IMultiPathProcessComponent).IsAssignableFrom(type) ||
					typeof(IGoTo).IsAssignableFrom(type) ||
					typeof(IEndComponent).IsAssignableFrom(type) ||
					typeof(IStartComponent).IsAssignableFrom(type) ||
					typeof(IHangingPathTrigger).IsAssignableFrom(type) ||
					typeof(IExceptionTrigger).IsAssignableFrom(type) ||
					typeof(ILinkedModelComponent).IsAssignableFrom(type)
				) || typeof(IExceptionComponent).IsAssignableFrom(type);

			if(allowed) allowed = PermissionManagement.CanICreateComponentType(type);

			if(allowed)
			{
				object[] attributes = type.GetCustomAttributes(typeof(ComponentFilterAttribute),true);
				if(attributes.Length > 0)
				{
					ComponentFilterAttribute compAttr = (ComponentFilterAttribute) attributes[0];
					return compAttr.IsComponentAllowed(this);
				}
			}
			return allowed;
		}
   
		/// <summary>
		/// Returning false disallows branching paths in this kind of model.
		/// </summary>
		public override bool BranchingPathsAllowed()
		{
			return false;	
		}

		#region ISingleEntryPointComponentModel Members

		IStartComponent ISingleEntryPointComponentModel.InitialComponent
		{
			get 
			{ 
				// Returns the first start component found, or null when there is none.
				IOrchestrationComponent[] initialComps = FindComponentsByType(typeof(IStartComponent));
				if(initialComps.Length == 0) return null;
				return (IStartComponent) initialComps[0];
			}
		}

		#endregion
	}
}
