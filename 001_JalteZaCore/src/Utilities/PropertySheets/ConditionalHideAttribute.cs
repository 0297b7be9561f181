using System;
using System.Reflection;
using JalteZa.Framework.Translation;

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

		/// <summary>
		/// Reads the named property of the editing object. Static and non-public properties are also
		/// found, and the name is matched case-sensitively; a missing property throws.
		/// </summary>
		protected static object GetPropertyValue(object editingObject, string propertyName)
		{
			PropertyInfo realPropertyInfo = editingObject.GetType().GetProperty(propertyName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);

			if (realPropertyInfo == null)
				throw new Exception(Translate.This("the method that gets the hide value is not valid") + " : " + propertyName);

			return realPropertyInfo.GetValue(editingObject, null);
		}
	}
}
