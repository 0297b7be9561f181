using System;

namespace JalteZa.Core.Models
{
	/// <summary>
	/// Base for objects that tie a component model back to its owner, such as a project or a host
	/// component, and answer service requests for it.
	/// </summary>
	public abstract class ComponentModelReference : System.IServiceProvider
	{
		private IComponentModel componentModel;
		
		public abstract AbstractOrchestrationProject Project { get;}

		/// <summary>
		///  we need these implementations to ensure that the project object and anything else with an IServiceProvider contract 
		///  for hosts that wish to implement it themselves knows how to access resources like the project file or the lineage 
		///  of objects all the way to an abstract project from the root model
		/// </summary>
		/// <param name="serviceType">type of service to return or null if it has no knowledge of it</param>
		/// <returns>instance of that provided object that can satisfy the serviceType requested or 
		/// defers to the relevant parent</returns>
		public abstract object GetService(Type serviceType);
			
		protected ComponentModelReference()
		{
		}

		protected ComponentModelReference(IComponentModel componentModel)
		{
			this.ComponentModelInternal = componentModel;
		}

		/// <summary>
		/// Keeps the model's back-reference pointing at this object. Only models derived from
		/// AbstractComponentModel carry that back-reference; other models are stored without one.
		/// </summary>
		protected IComponentModel ComponentModelInternal
		{
			get
			{
				return this.componentModel;
			}
			set
			{
				// Assigning the same model again returns here, so its back-reference is not
				// cleared and then set again.
				if (this.componentModel == value) return;
				// The old model's back-reference is cleared before the field changes. That way a
				// model that is swapped out no longer points at this reference.
				SetComponentModelReference(componentModel, null);
				this.componentModel = value;
				// Runs after the assignment, so it now sets the back-reference on the new model. A
				// null value only clears the old one.
				SetComponentModelReference(componentModel, this);
			}
		}

		static private void SetComponentModelReference(IComponentModel componentModel, ComponentModelReference reference) 
		{
			AbstractComponentModel api = componentModel as AbstractComponentModel;
			if (api != null) api.Reference = reference;
		}
	}
}
