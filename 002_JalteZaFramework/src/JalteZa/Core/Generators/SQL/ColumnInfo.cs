/*
 * Describes one database column for SQL generation and saves and restores its fields through the
 * IStorable streams. DotNETName derives an identifier from the column name by keeping only
 * letters, digits and underscores, and MappedFieldName falls back to it. The static builders turn
 * a DataTable schema, taken directly or from an adapter's FillSchema, into one ColumnInfo per
 * column in schema order. ProviderDbEnumType must be set before ProviderDbType, which accepts only
 * defined members of that enum.
 */
using System;
using System.Data;

namespace JalteZa.Core.Generators.SQL
{
	using JalteZa.Framework;
	using JalteZa.Framework.DatabaseDrivers;

	/// <summary>
	/// Summary description for ColumnInfo.
	/// </summary>
	public sealed class ColumnInfo : IStorable
	{
		public ColumnInfo()
		{
		}

		#region members and properties
		
		/// <summary>
		/// -1 until set; GetColumnsFromTable assigns the zero-based schema position.
		/// </summary>
		private int			columnOrder = -1;
		public int ColumnOrder
		{
			get { return columnOrder; }
			set
			{
				columnOrder = value;
			}
		}

		private string		mappedFieldName = String.Empty;
		public string MappedFieldName
		{
			get
			{ 
				// An unset mapping falls back to the cleaned name: "Order Date" maps to
				// "OrderDate".
				if(string.IsNullOrEmpty(mappedFieldName))
					return DotNETName;
				return mappedFieldName;
			}
			set
			{
				mappedFieldName = value;
			}
		}

		private string		columnName = String.Empty;
		public string ColumnName
		{ 
			get{ return columnName;}
			set
			{
				columnName = value;
			}
		}
		public string DotNETName
		{
			get
			{ 
				// Characters that are not letters, digits or underscores are dropped: "[Order ID]"
				// gives "OrderID", and "first-name#" gives "firstname".
				if(columnName == null || columnName.Length == 0) 
					return String.Empty;
				else
				{
					string cleanName = "";
					for(int i=0;i<columnName.Length;i++)
					{
						if(Char.IsLetterOrDigit(columnName, i) || columnName[i] == '_')
							cleanName = cleanName + columnName[i];
					}
					return cleanName;
				}
			}
		}
		/// <summary>
		/// With the default Object type, GetUsableType returns byte[].
		/// </summary>
		private DbType		columnType = DbType.Object;
		public DbType ColumnType
		{ 
			get{ return columnType;}
			set
			{
				columnType = value;
			}
		}
		public Type UsableType{ get{ return GetUsableType();}}
		/// <summary>
		/// Throws for any DbType that TypesHelper does not map.
		/// </summary>
		public Type GetUsableType()
		{
			return TypesHelper.ConvertFromDbTypeToType(columnType);
		}

		/// <summary>
		/// -1 means unknown; DataColumn.MaxLength also reports -1 for columns without a length
		/// limit.
		/// </summary>
		private int			columnSize = -1;
		public int  ColumnSize
		{ 
			get{ return columnSize;}
			set
			{
				columnSize = value;
			}
		}

		private object		_providerDbType = null;
		public object ProviderDbType
		{
			get{return _providerDbType;}
			set
			{
				// Assigning null is ignored, so the previous provider value stays.
				if(value != null)
				{
					if(_providerDbEnumType == null)
						throw new Exception("ProviderDbEnumType must be set first");
					// The boxed value's type must equal the enum type exactly and be a defined
					// member, so a plain int is rejected even when the enum has that number.
					if(!value.GetType().Equals(_providerDbEnumType) || !Enum.IsDefined(_providerDbEnumType,value))
						throw new Exception("value is not defined in enum " + _providerDbEnumType.Name);

					_providerDbType = value;
				}
			}
		}

		private Type		_providerDbEnumType = null;
		public Type ProviderDbEnumType
		{
			get{return _providerDbEnumType;}
			set
			{

				// null is accepted and clears the enum type; setting it does not change a
				// ProviderDbType already stored.
				if(value != null && !value.IsEnum)
					throw new Exception("ProviderDbEnumType must be an enum");
				_providerDbEnumType = value;
			}
		}



		private bool		isPrimaryKey = false;
		public bool IsPrimaryKey
		{ 
			get{ return isPrimaryKey;}
			set
			{
				isPrimaryKey = value;
			}
		}

		private bool		isNullable = false;
		public bool IsNullable
		{ 
			get{ return isNullable;}
			set
			{
				isNullable = value;
			}
		}

		private bool		isIdentity = false;
		public bool IsIdentity
		{ 
			get{ return isIdentity;}
			set
			{
				isIdentity = value;
			}
		}

        /// <summary>
        /// GetColumnsFromTable sets this when the raw name differs from DotNETName, e.g. true for
        /// "Order Date" and false for "OrderDate".
        /// </summary>
        private bool useQuoting = false;
        public bool UseQuoting
        {
            get { return useQuoting; }
            set
            {
                useQuoting = value;
            }
        }
		#endregion

		#region Streaming
		/// <summary>
		/// The keys here must match those read in ReadFromStream.
		/// </summary>
		public void WriteToStream(ObjectWriteStream stream)
		{
			stream.AddValue("name", columnName);
			stream.AddValue("dbtype", columnType);
			stream.AddValue("primary", isPrimaryKey);
			stream.AddValue("nullable", isNullable);
			stream.AddValue("size", columnSize);
			stream.AddValue("usequoting", useQuoting);
			stream.AddValue("isidentity", isIdentity);
			stream.AddValue("columnOrder", columnOrder);
			stream.AddValue("mappedFieldName", mappedFieldName);
			stream.AddValue("_providerDbEnumType", _providerDbEnumType);
			stream.AddValue("_providerDbType", _providerDbType);
		}

		public void ReadFromStream(ObjectReadStream stream)
		{
			// name, primary and nullable are read without a presence check; the other keys are
			// optional and keep their current values when absent.
			this.columnName = stream.GetString("name");
			this.isPrimaryKey = stream.GetBoolean("primary");
			this.isNullable = stream.GetBoolean("nullable");
			if(stream.ContainsValue("size"))
				this.columnSize = stream.GetInt32("size");
			if(stream.ContainsValue("dbtype"))
				this.columnType = (DbType)stream.GetValue("dbtype", typeof(DbType));
			if(stream.ContainsValue("usequoting"))
				this.useQuoting = stream.GetBoolean("usequoting");
			if(stream.ContainsValue("isidentity"))
				this.isIdentity = stream.GetBoolean("isidentity");
			if(stream.ContainsValue("columnOrder"))
				this.columnOrder = stream.GetInt32("columnOrder");
			// When the key is absent the cleaned name is stored explicitly, which works only
			// because columnName was read first above.
			if(stream.ContainsValue("mappedFieldName"))
                this.mappedFieldName = stream.GetString("mappedFieldName");
			else
				this.mappedFieldName = DotNETName;

			if(stream.ContainsValue("_providerDbEnumType"))
			{
				this._providerDbEnumType = (Type)stream.GetValue("_providerDbEnumType", typeof(System.Type));
			}
			// The enum type has to be known first because the provider value is read back as that
			// type.
			if(this._providerDbEnumType != null)
			{
				if(stream.ContainsValue("_providerDbType"))
					this._providerDbType = stream.GetValue("_providerDbType", _providerDbEnumType);
			}
		}
		#endregion
		
		/// <summary>
		/// Gets all information about set of columns in the table
		/// </summary>
		/// <param name="schema"></param>
		/// <returns>ColumnInfo[]</returns>
		public static ColumnInfo[] GetColumnsFromTable(DataTable schema)
		{
			System.Collections.ArrayList columns = new System.Collections.ArrayList();

			for(int i=0; i<schema.Columns.Count; i++)
			{
				DataColumn column = schema.Columns[i];
			
				ColumnInfo dbColumn             = new ColumnInfo();

				dbColumn.ColumnName				= column.ColumnName;
				// An unmapped .NET column type throws here and stops the whole call, so no partial
				// array is returned.
				dbColumn.ColumnType				= TypesHelper.ConvertFromTypeToDbType(column.DataType);
				dbColumn.ColumnSize				= column.MaxLength;
				dbColumn.IsNullable				= column.AllowDBNull;
				dbColumn.UseQuoting = dbColumn.ColumnName != dbColumn.DotNETName;
				dbColumn.ColumnOrder			= i;

				columns.Add(dbColumn);
			}
			return (ColumnInfo[])columns.ToArray(typeof(ColumnInfo));
		}

		/// <summary>
		/// Gets all information about set of columns in an adapter
		/// </summary>
		/// <param name="adapter"></param>
		/// <returns>ColumnInfo[]</returns>
		public static ColumnInfo[] GetColumnsFromAdapter(System.Data.IDataAdapter adapter)
		{
			Log log = new Log("GetColumnsFromAdapter Log");
			System.Data.DataSet schemaTestDS = new DataSet("schema");
			if(log.IsDebugEnabled) log.LogDebug(null, "getting schema...");
			// Loads only the schema from the source; with no tables the result is an empty array,
			// otherwise only the first table is used.
			adapter.FillSchema(schemaTestDS, System.Data.SchemaType.Source);
			if(log.IsDebugEnabled) log.LogDebug(null, "getting schema, done!");
			if(schemaTestDS.Tables.Count > 0)
			{
				System.Data.DataTable schema = schemaTestDS.Tables[0];

				return GetColumnsFromTable(schema);
			}
			else
				return new ColumnInfo[0];
		}
	}
}
