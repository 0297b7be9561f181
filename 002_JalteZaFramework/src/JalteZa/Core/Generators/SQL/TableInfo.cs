using System;
using System.Data;

namespace JalteZa.Core.Generators.SQL
{
	using JalteZa.Framework;
	using JalteZa.Framework.DatabaseDrivers;

	/// <summary>
	/// Summary description for TableInfo.
	/// </summary>
	public sealed class TableInfo : IStorable
	{
		public TableInfo()
		{
		}

		string tableName = String.Empty;
		/// <summary>
		/// The clean name of the table, since it could be quoted or something
		/// </summary>
		public string TableName
		{
			get{ return tableName; }
			set { tableName = value; }
		}

		TableInfoType tableType = TableInfoType.Undefined;
		/// <summary>
		/// The type of table - could be a table, a view or a stored
		/// proc.
		/// </summary>
		public TableInfoType TableType
		{
			get{ return tableType; }
			set { tableType = value; }
		}

		TableSQLModifier tableSQLNameModifier = TableSQLModifier.NoChanges;
		/// <summary>
		/// If could have leading and closing quotes or [ and ]
		/// </summary>
		public TableSQLModifier TableSQLNameModifier
		{
			get{ return tableSQLNameModifier; }
			set { tableSQLNameModifier = value; }
		} 

		/// <summary>
		/// Wraps the name in the chosen delimiters, e.g. Brackets with "Orders" gives "[Orders]".
		/// The name is not escaped, so a name already holding a delimiter is passed through
		/// unchanged.
		/// </summary>
		public string TableSQLSyntaxName
		{
			get
			{ 
				switch(TableSQLNameModifier)
				{
					case TableSQLModifier.Quotes:
						return string.Format("\"{0}\"", TableName);
					case TableSQLModifier.Brackets:
						return string.Format("[{0}]", TableName);
					default:
						return TableName;
				}
				
			}
		}

		#region Streaming
		public void WriteToStream(ObjectWriteStream stream)
		{
			stream.AddValue("name", tableName);
			stream.AddValue("type", this.tableType);
			stream.AddValue("sqlname", this.tableSQLNameModifier);
		}

		/// <summary>
		/// All three keys are required, unlike ColumnInfo, where most keys are optional.
		/// </summary>
		public void ReadFromStream(ObjectReadStream stream)
		{
			this.tableName = stream.GetString("name");
			this.tableType = (TableInfoType)stream.GetValue("type", typeof(TableInfoType));
			this.tableSQLNameModifier = (TableSQLModifier)stream.GetValue("sqlname", typeof(TableSQLModifier));
		}
		#endregion
	}
}
