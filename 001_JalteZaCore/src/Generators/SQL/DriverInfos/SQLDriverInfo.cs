/*
 * Implements IDriverInfo for SQL Server through the SqlClient types. Each schema method opens its
 * own SqlConnection from the connection string it is given, reads INFORMATION_SCHEMA or fills a
 * schema-only DataSet, and disposes the connection before returning arrays of procedures,
 * parameters, tables or columns. The syntax members give bracket quoting, the @ parameter prefix,
 * and the text of CREATE TABLE, condition and sort clauses. GetCreateTableStatement uses
 * GetProviderType for each column's type. The connection members convert between
 * SqlConnectionStringBuilder and CommonConnectionString in both directions, and the class has no
 * fields, so its members need no call order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Text;
using JalteZa.Framework;
using JalteZa.Framework.DatabaseDrivers;

namespace JalteZa.Core.Generators.SQL.DriverInfos
{
	/// <summary>
	/// Driver information for Microsoft SQL Server through System.Data.SqlClient: schema reading
	/// (INFORMATION_SCHEMA), connection strings, type names and the SQL Server statement forms.
	/// </summary>
	public class SQLDriverInfo : IDriverInfo
	{
		public SQLDriverInfo()
		{
		}

		public virtual string DisplayName
		{
			get { return "Microsoft SQL Server"; }
		}

		public override string ToString()
		{
			return DisplayName;
		}

		public string[] ConnectionStringTemplates
		{
			get
			{
				return new string[] {
					"Data Source=<server>;Initial Catalog=<database>;Integrated Security=True",
					"Data Source=<server>;Initial Catalog=<database>;User ID=<user>;Password=<password>" };
			}
		}

		#region Schema
		/// <summary>
		/// Results are ordered by schema and then by name. A procedure in dbo is named bare and any
		/// other as "schema.name", so schema sales with procedure GetOrders gives
		/// "sales.GetOrders".
		/// </summary>
		public StoredProcedureInfo[] GetStoredProceduresForConnection(string connectionString)
		{
			List<StoredProcedureInfo> result = new List<StoredProcedureInfo>();
			using (SqlConnection con = new SqlConnection(connectionString))
			{
				con.Open();
				SqlCommand cmd = new SqlCommand("SELECT ROUTINE_SCHEMA, ROUTINE_NAME FROM INFORMATION_SCHEMA.ROUTINES WHERE ROUTINE_TYPE = 'PROCEDURE' ORDER BY ROUTINE_SCHEMA, ROUTINE_NAME", con);
				using (SqlDataReader reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						string schema = reader.GetString(0);
						string name = reader.GetString(1);
						result.Add(new StoredProcedureInfo(schema == "dbo" ? name : schema + "." + name));
					}
				}
			}
			return result.ToArray();
		}

		public DbParameter[] GetParametersForStoredProcedure(string connectionString, string storedProcedure)
		{
			using (SqlConnection con = new SqlConnection(connectionString))
			{
				con.Open();
				SqlCommand cmd = new SqlCommand(storedProcedure, con);
				cmd.CommandType = System.Data.CommandType.StoredProcedure;
				// DeriveParameters asks the server for the parameter list, and it needs both the
				// open connection and CommandType.StoredProcedure set above.
				SqlCommandBuilder.DeriveParameters(cmd);
				SqlParameter[] parameters = new SqlParameter[cmd.Parameters.Count];
				cmd.Parameters.CopyTo(parameters, 0);
				// An SqlParameter can belong to only one SqlParameterCollection. Clearing detaches
				// the copied parameters so the caller can add them to another command.
				cmd.Parameters.Clear();
				return parameters;
			}
		}

		public TableInfo[] GetTablesForConnection(string connectionString)
		{
			List<TableInfo> result = new List<TableInfo>();
			using (SqlConnection con = new SqlConnection(connectionString))
			{
				con.Open();
				SqlCommand cmd = new SqlCommand("SELECT TABLE_SCHEMA, TABLE_NAME, TABLE_TYPE FROM INFORMATION_SCHEMA.TABLES ORDER BY TABLE_SCHEMA, TABLE_NAME", con);
				using (SqlDataReader reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						TableInfo table = new TableInfo();
						string schema = reader.GetString(0);
						string name = reader.GetString(1);
						// A non-dbo name gets "].[" between its parts, so schema sales with table
						// Orders gives "sales].[Orders", which becomes "[sales].[Orders]" once
						// wrapped in the table quotes.
						table.TableName = schema == "dbo" ? name : schema + "].[" + name;
						// Any TABLE_TYPE other than "VIEW", such as "BASE TABLE", is treated as a
						// table.
						table.TableType = reader.GetString(2) == "VIEW" ? TableInfoType.View : TableInfoType.Table;
						table.TableSQLNameModifier = TableSQLModifier.Brackets;
						result.Add(table);
					}
				}
			}
			return result.ToArray();
		}

		public ColumnInfo[] GetTableColumns(string connectionString, TableInfo table)
		{
			using (SqlConnection con = new SqlConnection(connectionString))
			{
				// The connection is never opened here, because FillSchema opens and closes a
				// closed connection itself. It reads column and key metadata only, without
				// fetching rows.
				SqlDataAdapter adapter = new SqlDataAdapter(new SqlCommand("SELECT * FROM " + table.TableSQLSyntaxName, con));
				DataSet schemaDS = new DataSet("schema");
				adapter.FillSchema(schemaDS, SchemaType.Source);
				if (schemaDS.Tables.Count == 0)
					return new ColumnInfo[0];
				DataTable schema = schemaDS.Tables[0];
				ColumnInfo[] columns = ColumnInfo.GetColumnsFromTable(schema);
				for (int i = 0; i < columns.Length; i++)
				{
					// Index i addresses both the ColumnInfo array and schema.Columns, so this
					// relies on GetColumnsFromTable keeping the DataTable's column order. Key
					// membership comes from the PrimaryKey array that FillSchema builds from key
					// info.
					columns[i].IsPrimaryKey = Array.IndexOf(schema.PrimaryKey, schema.Columns[i]) >= 0;
					columns[i].IsIdentity = schema.Columns[i].AutoIncrement;
				}
				return columns;
			}
		}
		#endregion

		#region Syntax
		public string ParameterPrefix
		{
			get { return "@"; }
		}

		public bool NamelessParameters
		{
			get { return false; }
		}

		public string TableOpenQuote
		{
			get { return "["; }
		}

		public string TableCloseQuote
		{
			get { return "]"; }
		}

		public string FieldOpenQuote
		{
			get { return "["; }
		}

		public string FieldCloseQuote
		{
			get { return "]"; }
		}

		public bool SupportTableCreation
		{
			get { return true; }
		}

		public string GetCreateTableStatement(string tableName, ColumnInfo[] columns)
		{
			StringBuilder sb = new StringBuilder();
			List<string> keys = new List<string>();
			// Trace with table Orders, Id (Int32, identity, key) and Name (String, size 50,
			// nullable): the result is "CREATE TABLE [Orders] ([Id] int IDENTITY(1,1) NOT
			// NULL,[Name] nvarchar(50) NULL, PRIMARY KEY ([Id]))".
			sb.AppendFormat("CREATE TABLE {0}{1}{2} (", TableOpenQuote, tableName, TableCloseQuote);
			for (int i = 0; i < columns.Length; i++)
			{
				ColumnInfo col = columns[i];
				if (i > 0) sb.Append(",");
				sb.AppendFormat("{0}{1}{2} {3}", FieldOpenQuote, col.ColumnName, FieldCloseQuote, GetProviderType(col.ColumnType, col.ColumnSize));
				if (col.IsIdentity) sb.Append(" IDENTITY(1,1)");
				// A primary-key column is written NOT NULL even when it is marked nullable, since
				// SQL Server does not accept NULL columns in a primary key.
				sb.Append(col.IsNullable && !col.IsPrimaryKey ? " NULL" : " NOT NULL");
				if (col.IsPrimaryKey) keys.Add(FieldOpenQuote + col.ColumnName + FieldCloseQuote);
			}
			if (keys.Count > 0)
				sb.AppendFormat(", PRIMARY KEY ({0})", string.Join(", ", keys.ToArray()));
			sb.Append(")");
			return sb.ToString();
		}

		public string GetConditionStatement(string column, string param, StringCondition contition)
		{
			switch (contition)
			{
				case StringCondition.Equals:
					return string.Format("{0} = {1}", column, param);
				case StringCondition.EqualsWithoutCase:
					return string.Format("UPPER({0}) = UPPER({1})", column, param);
				case StringCondition.Matches:
					return string.Format("{0} LIKE {1}", column, param);
				case StringCondition.MatchesWithoutCase:
					return string.Format("UPPER({0}) LIKE UPPER({1})", column, param);
				case StringCondition.StartsWith:
					return string.Format("{0} LIKE {1} + '%'", column, param);
				case StringCondition.EndsWith:
					return string.Format("{0} LIKE '%' + {1}", column, param);
				case StringCondition.Contains:
					return string.Format("{0} LIKE '%' + {1} + '%'", column, param);
				case StringCondition.NotEqualTo:
					return string.Format("{0} <> {1}", column, param);
				case StringCondition.IsNull:
					// The null tests ignore param.
					return string.Format("{0} IS NULL", column);
				case StringCondition.IsNotNull:
					return string.Format("{0} IS NOT NULL", column);
				default:
					throw new ArgumentException("Unknown condition " + contition, "contition");
			}
		}

		public bool SupportIdentities
		{
			get { return true; }
		}

		public string FetchIdentityStatement
		{
			// SCOPE_IDENTITY gives the last identity value made in the current scope and session,
			// so it must run on the same connection and batch scope as the INSERT. Identities
			// inserted by triggers do not affect it.
			get { return "SELECT SCOPE_IDENTITY()"; }
		}

		public string GetSortStatement(string column, SortType sorttype)
		{
			switch (sorttype)
			{
				case SortType.Ascending:
					return column + " ASC";
				case SortType.Descending:
					return column + " DESC";
				default:
					// Any other SortType yields an empty string rather than throwing, so no sort
					// term is produced.
					return string.Empty;
			}
		}
		#endregion

		#region Connections
		public IDbConnection CreateConnection()
		{
			return new SqlConnection();
		}

		public IDbConnection CreateConnection(string connectionString)
		{
			return new SqlConnection(connectionString);
		}

		public DbConnectionStringBuilder CreateConnectionStringBuilder(string connectionString)
		{
			return new SqlConnectionStringBuilder(connectionString);
		}

		public CommonConnectionString GetCommonConnectionString(DbConnectionStringBuilder connectionStringBuilder)
		{
			// The cast throws InvalidCastException unless the builder is an
			// SqlConnectionStringBuilder, such as one made by CreateConnectionStringBuilder. With
			// integrated security, the user and password are not carried over.
			SqlConnectionStringBuilder csb = (SqlConnectionStringBuilder)connectionStringBuilder;
			if (csb.IntegratedSecurity)
				return new CommonConnectionString(csb.DataSource, csb.InitialCatalog);
			return new CommonConnectionString(csb.DataSource, csb.InitialCatalog, csb.UserID, csb.Password);
		}

		public void ModifyConnectionStringBuilder(CommonConnectionString commonConnectionString, DbConnectionStringBuilder connectionStringBuilder)
		{
			SqlConnectionStringBuilder csb = (SqlConnectionStringBuilder)connectionStringBuilder;
			csb.DataSource = commonConnectionString.DataSource ?? string.Empty;
			csb.InitialCatalog = commonConnectionString.DataBase ?? string.Empty;
			// A non-empty user name switches to SQL login, with a null password becoming "". A
			// null or empty user selects integrated security, and any UserID or Password already
			// in the builder is left as it was.
			if (!string.IsNullOrEmpty(commonConnectionString.UserName))
			{
				csb.IntegratedSecurity = false;
				csb.UserID = commonConnectionString.UserName;
				csb.Password = commonConnectionString.Password ?? string.Empty;
			}
			else
			{
				csb.IntegratedSecurity = true;
			}
		}

		public IDataAdapter CreateAdapter(IDbCommand cmd)
		{
			// The cast requires an SqlCommand, for example one made through ConnectionType or
			// CommandType.
			return new SqlDataAdapter((SqlCommand)cmd);
		}
		#endregion

		#region Types
		public Type ConnectionType
		{
			get { return typeof(SqlConnection); }
		}

		public Type CommandType
		{
			get { return typeof(SqlCommand); }
		}

		public Type ParameterType
		{
			get { return typeof(SqlParameter); }
		}

		public Type ReaderType
		{
			get { return typeof(SqlDataReader); }
		}

		public Type EnumDbType
		{
			get { return typeof(SqlDbType); }
		}

		public object GetProviderDbTypeFromDbType(DbType dbType)
		{
			// Setting DbType on an SqlParameter sets its SqlDbType by SqlClient's own mapping, so
			// DbType.String gives SqlDbType.NVarChar. The setter throws for DbType values that
			// SqlClient does not map.
			SqlParameter p = new SqlParameter();
			p.DbType = dbType;
			return p.SqlDbType;
		}

		public Type[] GetRequiredTypesForDeployment()
		{
			return new Type[] { ConnectionType, CommandType, ParameterType, ReaderType, EnumDbType };
		}

		public bool SupportDbTypeConvertion
		{
			get { return true; }
		}

		public string GetProviderType(DbType dbType, int size)
		{
			// Sizes from 1 to 8000 are kept for the byte-based types and from 1 to 4000 for
			// nvarchar, whose characters take two bytes. Anything else, including 0 or -1, becomes
			// max. String with size 5000 gives nvarchar(max), while AnsiString with size 5000
			// gives varchar(5000).
			string length = size > 0 && size <= 8000 ? size.ToString() : "max";
			string nlength = size > 0 && size <= 4000 ? size.ToString() : "max";
			switch (dbType)
			{
				case DbType.AnsiString: return "varchar(" + length + ")";
				// Fixed-length types use the size as given, with no upper cap, and fall back to 1
				// when the size is 0 or negative.
				case DbType.AnsiStringFixedLength: return "char(" + (size > 0 ? size : 1) + ")";
				case DbType.String: return "nvarchar(" + nlength + ")";
				case DbType.StringFixedLength: return "nchar(" + (size > 0 ? size : 1) + ")";
				case DbType.Binary: return "varbinary(" + length + ")";
				case DbType.Boolean: return "bit";
				case DbType.Byte: return "tinyint";
				// tinyint holds only 0 to 255, so signed bytes need smallint. Each unsigned type
				// moves up one width so its full range fits: UInt64 needs 20 digits, hence
				// decimal(20,0).
				case DbType.SByte: return "smallint";
				case DbType.Int16: return "smallint";
				case DbType.UInt16: return "int";
				case DbType.Int32: return "int";
				case DbType.UInt32: return "bigint";
				case DbType.Int64: return "bigint";
				case DbType.UInt64: return "decimal(20,0)";
				case DbType.Currency: return "money";
				case DbType.Decimal: return "decimal(38,19)";
				case DbType.VarNumeric: return "numeric(38,19)";
				case DbType.Double: return "float";
				case DbType.Single: return "real";
				case DbType.Date: return "date";
				case DbType.Time: return "time";
				case DbType.DateTime: return "datetime";
				case DbType.DateTime2: return "datetime2";
				case DbType.DateTimeOffset: return "datetimeoffset";
				case DbType.Guid: return "uniqueidentifier";
				case DbType.Xml: return "xml";
				// Any DbType not listed, for example Object, becomes sql_variant.
				default: return "sql_variant";
			}
		}

		/// <summary>
		/// This is true for exactly the three types that TypeToStringExpression handles. Callers
		/// should check it first, because any other type makes that method throw.
		/// </summary>
		public bool CanConvert(Type type)
		{
			return type == typeof(DateTime) || type == typeof(Guid) || type == typeof(bool);
		}

		/// <summary>
		/// Returns C# source text, not a value. A DateTime is written in the invariant "yyyyMMdd
		/// HH:mm:ss.fff" form, which SQL Server reads the same whatever its language setting. A
		/// bool becomes "1" or "0" to suit a bit column, so varname flag gives (flag ? "1" : "0").
		/// </summary>
		public string TypeToStringExpression(Type type, string varname)
		{
			if (type == typeof(DateTime))
				return varname + ".ToString(\"yyyyMMdd HH:mm:ss.fff\", System.Globalization.CultureInfo.InvariantCulture)";
			if (type == typeof(Guid))
				return varname + ".ToString()";
			if (type == typeof(bool))
				return "(" + varname + " ? \"1\" : \"0\")";
			throw new ArgumentException("Type " + type + " is not converted by " + DisplayName, "type");
		}
		#endregion
	}
}
