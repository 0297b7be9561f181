using System;

namespace JalteZa.Framework
{
	/// <summary>
	/// Attribute to mark a field on whether it alows nulls.
	/// </summary>
	[Serializable]
	public class FieldAllowsNullAttribute : System.Attribute  
	{
		/// <summary>
		/// Indicates this field can be null
		/// </summary>
		public bool AllowsNull = false;

		/// <summary>
		/// Constructor.
		/// </summary>
		public FieldAllowsNullAttribute(bool allowsNull)
		{
			AllowsNull = allowsNull;
		}
	}
}
