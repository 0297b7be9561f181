using System;

namespace JalteZa.Core
{
	/// <summary>
	/// Attribute used to register component as new, deprecated or obsolete
	/// </summary>
	public class ComponentStateAttribute : Attribute
	{
		/// <summary>
		/// Set once in the constructor; read-only after that.
		/// </summary>
		private ComponentStates state;
		/// <summary>
		/// Constructor sets the state
		/// </summary>
		/// <param name="state"></param>
		public ComponentStateAttribute(ComponentStates state)
		{
			this.state = state;
		}

		/// <summary>
		/// Return the component state information
		/// </summary>
		public ComponentStates State
		{
			get{return state;}
		}
	}
}
