using System;

namespace JalteZa.Framework
{
	/// <summary>
	/// Attribute to mark a class if it is intended for
	/// persistence. The Definition property specifies the table
	/// definition to be used when creating the table in the database.
	/// </summary>
	[Serializable]
	public class TableDefinitionAttribute : System.Attribute  
	{
		/// <summary>
		/// The definition to use for the physical table.
		/// </summary>
		public string Definition = "";

		/// <summary>
		/// Prefix and Suffix default to empty strings rather than null, so they can be concatenated
		/// without checks.
		/// </summary>
		public string Prefix = string.Empty;

		public string Suffix = string.Empty;

		/// <summary>
		/// Constructor.
		/// </summary>
		public TableDefinitionAttribute(string tableDefinition)
		{
			Definition = tableDefinition;
		}

		/// <summary>
		/// Runs the single-argument constructor first, then sets prefix and suffix.
		/// </summary>
		public TableDefinitionAttribute(string tableDefinition, string prefix, string suffix) : this(tableDefinition)
		{
			this.Prefix = prefix;
			this.Suffix = suffix;
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public TableDefinitionAttribute()
		{
		}
	}
}
