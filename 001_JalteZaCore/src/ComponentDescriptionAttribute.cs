using System;
using System.ComponentModel;

namespace JalteZa.Core
{
	/// <summary>
	/// Attribute used to add a description for the Component
	/// </summary>
	public class ComponentDescriptionAttribute:DescriptionAttribute 
	{
		/// <summary>
		/// Kept apart from the base DescriptionAttribute value, so the setter does not change what
		/// the base class reports.
		/// </summary>
		private string description;
		/// <summary>
		/// Constructor sets the description for the Component
		/// </summary>
		/// <param name="description">Description for the component</param>
		public ComponentDescriptionAttribute(string description):base(description)
		{
			this.description = description;
		}

		/// <summary>
		/// Return the description for the component
		/// </summary>
		public string Description
		{
			get {return description;}
			set {description = value;}
		}
	}
}
