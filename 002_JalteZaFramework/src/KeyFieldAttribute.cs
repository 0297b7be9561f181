using System;

namespace JalteZa.Framework
{
	/// <summary>
	/// Attribute to flag a property in a class to be
	/// marked as a Key field for queries and updates/deletes.
	/// </summary>
	[Serializable]
	public class KeyFieldAttribute : System.Attribute
	{
		/// <summary>
		/// Property to flag whether this field is a key
		/// </summary>
		public bool IsKey = true;
		/// <summary>
		/// The name of the column for this field
		/// </summary>
		public string FieldName = "";
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="fieldName"></param>
		/// <param name="isKey"></param>
		public KeyFieldAttribute(string fieldName, bool isKey)
		{
			FieldName = fieldName;
			IsKey = isKey;
		}
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="fieldName"></param>
		public KeyFieldAttribute(string fieldName)
		{
			FieldName = fieldName;
		}
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="isKey"></param>
		public KeyFieldAttribute(bool isKey)
		{
			IsKey = isKey;
		}
		/// <summary>
		/// Constructor
		/// </summary>
		public KeyFieldAttribute()
		{
		}

	}
}
