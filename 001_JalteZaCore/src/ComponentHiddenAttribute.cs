using System;
using JalteZa.Core;

namespace JalteZa.Core
{
	/// <summary>
	/// The Component Filter Attribute rules whether components should be added to the Designer
	/// </summary>
	public abstract class ComponentFilterAttribute : Attribute 	
	{
		/// <summary>
		/// Use the project data to verify whether it makes sense to add the new component to 
		/// the design framework.  Typically, you verify whether the project has required properties
		/// or required definitions to ensure that it will run correctly.  For example, the WMIConnector 
		/// only makes sense when the target platform is Windows (or Windows is one of several possible 
		/// platforms).  
		/// </summary>
		/// <remarks>
		/// This method should NOT verify whether all values are setup as required but only check
		/// for the support of the new component.  Design Time Validation will catch invalid settings
		/// without restricting component display.
		/// </remarks>
		/// <param name="model"></param>
		/// <returns></returns>
		public abstract bool IsComponentAllowed(IComponentModel model); 
	}


	/// <summary>
	/// Filter that hides a component from the designer; with no arguments the component is hidden.
	/// </summary>
	public class ComponentHiddenAttribute : ComponentFilterAttribute
	{
		/// <summary>
		/// Default true, so the bare attribute hides the component.
		/// </summary>
		bool hideComponent = true;
		public ComponentHiddenAttribute()
		{
		}


		public ComponentHiddenAttribute(bool hideComponent)
		{
			this.hideComponent = hideComponent;
		}

		public bool HideComponent
		{
			get{return this.hideComponent;}
			set{hideComponent = value;}
		}

		public override bool IsComponentAllowed(IComponentModel model)
		{
			// The model is not looked at; the result depends only on the flag.
			return !this.HideComponent;
		}
	}
}
