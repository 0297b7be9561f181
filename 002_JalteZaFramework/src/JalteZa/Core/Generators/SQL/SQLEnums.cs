namespace JalteZa.Core.Generators.SQL
{
	/// <summary>
	/// Used to represent the kind of <c>text</c> data in queries.
	/// That is whether it's stored in a table or a view.
	/// </summary>
	public enum TableInfoType
	{
		/// <summary>
		/// No type has been defined
		/// </summary>
		Undefined,
		/// <summary>
		/// The record set is stored in a table in the database.
		/// </summary>
		Table,
		/// <summary>
		/// The record set is stored in a view in the database
		/// </summary>
		View,
	}

	/// <summary>
	/// Describes how table names are written in SQL text.
	/// </summary>
	public enum TableSQLModifier
	{
		///<summary>
		///Lowercase but no extra characters.
		///</summary>
		NoChanges,
		///<summary>
		///Lowercase text that is surrounded by single quotes.
		///</summary>
		Quotes,
		///<summary>
		///Uppercase text that is surrounded by square brackets.
		///</summary>
		Brackets
	}
}
