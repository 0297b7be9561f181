/*
 * Attribute carrying a table name, set through the constructor or the TableName property. The
 * parameterless constructor leaves the name null.
 */
using System;

namespace JalteZa.Framework.TypeDescriptionAttributes
{
	/// <summary>
	/// Summary description for ComplexTypeTableAttribute.
	/// </summary>
	[Serializable()]
	public class ComplexTypeTableAttribute : Attribute
	{
		private string tablename;

		public string TableName
		{
			set
			{
				tablename = value;
			}
			get
			{
				return tablename;
			}
		}

		public ComplexTypeTableAttribute()
		{
		}

		public ComplexTypeTableAttribute(string tableName)
		{
			tablename = tableName;
		}
	}
}
