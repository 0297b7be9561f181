using System;

namespace JalteZa.Core.Utilities.PropertySheets
{
	/// <summary>
	/// Conditional hide attribute class, determines what should happen to the property in the sheet.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple=true)]
	public abstract class ConditionalHideAttribute : Attribute
	{
		/// <summary>
		/// Determines if the property in the assigned editing object should be hidden.
		/// </summary>
		/// <param name="editingObject">The editing object to evaluate to see if this property should be hidden</param>
		/// <returns>True if the property should be hidden, false if the property should not be hidden.</returns>
		public abstract bool IsHidden(object editingObject);
	}
}
