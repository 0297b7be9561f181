/*
 * Connects a component model nested inside a host component to its surroundings. The project is
 * found by going to the model that holds the host component and asking that model's reference.
 * Service requests go to the host component when it is an AbstractOrchestrationComponent, and
 * otherwise to that project.
 */
using System;

namespace JalteZa.Core.Models
{
	public class EmbeddedComponentModelReference<T> : ComponentModelReference where T : IComponentModel
	{
		private IOrchestrationComponent hostComponent;


		public EmbeddedComponentModelReference(IOrchestrationComponent hostComponent) : base()
		{
			if (hostComponent == null) throw new ArgumentNullException("hostComponent");
			this.hostComponent = hostComponent;
		}
		public override AbstractOrchestrationProject Project 
		{
			get
			{
				AbstractComponentModel acm = this.hostComponent.Model as AbstractComponentModel;
				if (acm == null) return null;
				return acm.Reference.Project;
			}
		}

		public IOrchestrationComponent HostComponent
		{
			get
			{
				return this.hostComponent;
			}
		}

		public T ComponentModel
		{
			get
			{
				return ((T)ComponentModelInternal);
			}
			set 
			{
				// The base setter clears Reference on the previous model and points the new
				// model's Reference at this object, when the model is an AbstractComponentModel.
				ComponentModelInternal = value;
			}
		}
		
		#region implementation of ComponentModelReference
		public override object GetService(Type serviceType)
		{
			AbstractOrchestrationComponent aoc = this.hostComponent as AbstractOrchestrationComponent;
			if (aoc == null) 
			{
				IServiceProvider sp = this.Project;
				return sp == null ? null : sp.GetService(serviceType); 
			} 

			return aoc.GetService(serviceType);
		}

		#endregion
	}
}
