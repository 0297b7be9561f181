/*
 * Root-level reference that ties a component model to its project, so the project answers every
 * service lookup. It also holds a load time and the latest validation reasons, which other code
 * sets and reads.
 */
using System;

namespace JalteZa.Core.Models
{
	internal class ProjectComponentModelReference : ComponentModelReference
	{
		private AbstractOrchestrationProject project;
		private DateTime loadTime;
		/// <summary>
		/// Starts as the shared empty array rather than null, so readers can iterate over it before
		/// any validation result is assigned.
		/// </summary>
		private JalteZa.Framework.InvalidReason[] invalidReasons = JalteZa.Framework.InvalidReason.EmptyInvalidReasons;


		
		public ProjectComponentModelReference(AbstractOrchestrationProject project, IComponentModel componentModel) : base(componentModel)
		{
			if (project == null) throw new ArgumentNullException("project");
			if (componentModel == null) throw new ArgumentNullException("componentModel");
			this.project = project;

		}
		
		public override AbstractOrchestrationProject Project
		{
			get { return this.project; }
		}

		public IComponentModel ComponentModel
		{
			get { return ComponentModelInternal; }
			set { ComponentModelInternal = value; }
		}



		public DateTime LoadTime
		{
			get { return this.loadTime; }
			set { this.loadTime = value; }
		}
		public JalteZa.Framework.InvalidReason[] InvalidReasons
		{
			get 
			{
				return this.invalidReasons;
			}
			set 
			{
				this.invalidReasons = value;
			}
		}
		#region implementation of ComponentModelReference
		public override object GetService(Type serviceType)
		{
			IServiceProvider sp = this.project;
			return sp == null ? null : sp.GetService(serviceType);
		}
		#endregion
	}
}
