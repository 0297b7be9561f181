/*
 * Component model for a single-entry-point process. Construction resolves the start and end
 * component types through CommonTypes and adds them with validation suspended. ComponentAllowed
 * admits a type only if it implements one of the listed component interfaces, passes the
 * permission check and, when it carries a ComponentFilterAttribute, that filter accepts this
 * model; validation adds a rule against more than one start component.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using JalteZa.Core.Data;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using System.Reflection;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Licensing;
using System.Drawing;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Models.Brivoron
{
	/// <summary>
	/// Brivoron model: outside design mode it starts empty; in design mode it is seeded with one
	/// start and one end component, and branching paths are refused.
	/// </summary>
	public class BrivoronModel : AbstractComponentModel, ISingleEntryPointComponentModel
	{
    private static Log log = new Log("JalteZa.ComponentModel");
    public BrivoronModel()
    {
      if (!DesignMode.IsInDesignMode) return;

      // Suspended so the partially seeded model is not validated between the two adds.
      ValidationSuspend();

      // Both common types must be registered; otherwise construction fails with an exception.
      if (CommonTypes.GetInstance()[Constants.START_COMPONENT_TYPE] != null && CommonTypes.GetInstance()[Constants.END_COMPONENT_TYPE] != null)
      {
        ISinglePathComponent startComponent = (ISinglePathComponent)Activator.CreateInstance(CommonTypes.GetInstance()[Constants.START_COMPONENT_TYPE]);
        IOrchestrationComponent endComponent = (IOrchestrationComponent)Activator.CreateInstance(CommonTypes.GetInstance()[Constants.END_COMPONENT_TYPE]);
        startComponent.Location = new PointF(100, 100);
        AbstractComponentModel.SetCompNameFromClassInfo(startComponent);
        AbstractComponentModel.SetCompNameFromClassInfo(endComponent);
        endComponent.Location = new PointF(400, 400);

        // A rejected component is only logged; construction continues and the model may lack that
        // component.
        try
        {
          this.AddComponent(startComponent);
          this.AddComponent(endComponent);
        }
        catch (InvalidComponentType)
        {
          log.LogInfo(this, "Could not add component to model because it was the wrong type");
        }
      }
      else
      {
        throw new Exception(Translate.This("Could not add the default components to the model"));
      }

      ValidationResume();
    }

    /// <summary>
	  /// Property for returning the start component
	  /// </summary>
	  public IStartComponent InitialComponent
	  {
	    // Throws when there is no start component or more than one, so callers get exactly one.
	    get
	    {
	      IOrchestrationComponent[] startComponents = FindComponentsByType(typeof (IStartComponent));
	      if (startComponents.Length != 1)
	        throw new Exception(Translate.This("Every process component model must have a start component, and only one start component"));

	      return (IStartComponent)startComponents[0];
	    }
	  }
    /// <summary>
    /// Three gates in order: interface list, then permission, then the first
    /// ComponentFilterAttribute, inherited ones included; when present the filter's answer alone
    /// decides.
    /// </summary>
    public override bool ComponentAllowed(Type type)
    {
      bool allowed = (typeof(IReportingTrigger).IsAssignableFrom(type) ||
        typeof(ISinglePathProcessComponent).IsAssignableFrom(type) || typeof(IMultiPathProcessComponent).IsAssignableFrom(type) ||
        typeof(IGoTo).IsAssignableFrom(type) ||
        typeof(IEndComponent).IsAssignableFrom(type) || typeof(IStartComponent).IsAssignableFrom(type) || typeof(IHangingPathTrigger).IsAssignableFrom(type) ||
        typeof(IExceptionTrigger).IsAssignableFrom(type) || typeof(ILinkedModelComponent).IsAssignableFrom(type) || typeof(IExceptionComponent).IsAssignableFrom(type)
        || typeof(IAnnotationComponent).IsAssignableFrom(type));

      // Permission is consulted only for types that passed the interface check.
      if (allowed) allowed = PermissionManagement.CanICreateComponentType(type);

      if (allowed)
      {
        object[] results = type.GetCustomAttributes(typeof(ComponentFilterAttribute), true);

        if (results.Length != 0)
        {
          ComponentFilterAttribute cfa = (ComponentFilterAttribute)results[0];
          return cfa.IsComponentAllowed(this);
        }
      }

      return allowed;
    }
    public override bool BranchingPathsAllowed()
    {
      return false;
    }

    /// <summary>
    /// Only more than one start is reported here; a model with none passes this rule but makes
    /// InitialComponent throw.
    /// </summary>
    protected override InvalidReason[] runValidation()
    {
      List<InvalidReason> results = new List<InvalidReason>(base.runValidation());

      if (FindComponentsByType(typeof (IStartComponent)).Length > 1) results.Add(new InvalidReason(this, Translate.This("You can only have one start component in this model")));

      return results.ToArray();
    }

  }// class
}// namespace
