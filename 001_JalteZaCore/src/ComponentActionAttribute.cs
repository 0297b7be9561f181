using System;
using JalteZa.Framework;
using System.Windows.Forms;

namespace JalteZa.Core
{
	/// <summary>
	/// Base class for custom actions
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited=true, AllowMultiple = true)]
	public abstract class ComponentActionAttribute : Attribute
	{
		/// <summary>
		/// Designer Custom Action name
		/// </summary>
		public abstract string Name {get;}


        /// <summary>
        /// By default, you should not have to close a dialog box before an action is run.  However, in some
        /// cases, you may need to ensure that properties are saved and applied prior to running the action.
        /// </summary>
        public virtual bool DialogClosingRequired
        {
            // Override to return true when the editor's properties must be saved and applied
            // before Run.
            get { return false; }
        }

		/// <summary>
		/// When the action is clicked, call this method
		/// </summary>
		/// <param name="comp">The component that this attribute is for</param>
		public abstract void Run(IOrchestrationComponent comp);
		
		/// <summary>
		/// This method rules on the enabled state of a custom menu
		/// </summary>
		/// <param name="comp">The component that this attribute is for</param>
		/// <returns></returns>
		public abstract bool IsEnabled(IOrchestrationComponent comp);

		/// <summary>
		/// Base constructor - default does nothing
		/// </summary>
		protected ComponentActionAttribute(){}

		/// <summary>
		/// returns true if this custom action could change properties
		/// </summary>
		public abstract bool ActionChangesProperties
		{
			// Tells the designer whether running the action may change properties.
			get;
		}
	}


}
