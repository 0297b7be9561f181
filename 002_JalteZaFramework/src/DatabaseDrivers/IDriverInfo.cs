using System;
using System.Data;
using System.Data.Common;
using JalteZa.Core.Generators.SQL;
using JalteZa.Framework.DataLayer;

namespace JalteZa.Framework.DatabaseDrivers
{
    /// <summary>
    /// Declares DriverInfoTypeConverter as the component-model converter for driver instances.
    /// </summary>
    [System.ComponentModel.TypeConverter(typeof(DriverInfoTypeConverter))]
    public interface IDriverInfo : ITypeToStringConverter, IDbTypeConverter
    {
        string[] ConnectionStringTemplates { get; }

        StoredProcedureInfo[] GetStoredProceduresForConnection(string connectionString);

        DbParameter[] GetParametersForStoredProcedure(string connectionString, string storedProcedure);
        
		/// <summary>
		/// Qualified because DataLayer also defines ColumnInfo and is imported; these are the SQL
		/// generator's types.
		/// </summary>
		JalteZa.Core.Generators.SQL.TableInfo[] GetTablesForConnection(string connectionString);
        
		/// <summary>
		/// Both the table and the returned columns use the SQL generator's types, not
		/// DataLayer.ColumnInfo.
		/// </summary>
		JalteZa.Core.Generators.SQL.ColumnInfo[] GetTableColumns(string connectionString, JalteZa.Core.Generators.SQL.TableInfo table);
        
		string DisplayName { get; }

        string ParameterPrefix { get; }

        bool NamelessParameters { get; }

        /// <summary>
        /// Open and close quotes are separate, so asymmetric pairs such as [ and ] can be
        /// described.
        /// </summary>
        string TableOpenQuote { get; }

        string TableCloseQuote { get; }

        /// <summary>
        /// Field quoting is kept apart from table quoting so a driver can use different characters
        /// for each.
        /// </summary>
        string FieldOpenQuote { get; }

        string FieldCloseQuote { get; }

        IDbConnection CreateConnection();

        IDbConnection CreateConnection(string connectionString);

        DbConnectionStringBuilder CreateConnectionStringBuilder(string connectionString);

        /// <summary>
        /// fills the CommonConnectionString 
        /// </summary>
        CommonConnectionString GetCommonConnectionString(DbConnectionStringBuilder connectionStringBuilder);

        /// <summary>
        /// modifies the connectionStringBuilder to the common connection string
        /// </summary>
        void ModifyConnectionStringBuilder(CommonConnectionString commonConnectionString, DbConnectionStringBuilder connectionStringBuilder);

        IDataAdapter CreateAdapter(IDbCommand cmd);

        /// <summary>
        /// These Type members give the concrete provider classes that GetRequiredTypesForDeployment
        /// is expected to return.
        /// </summary>
        Type ConnectionType { get; }

        Type CommandType { get; }

        Type ParameterType { get; }

        Type ReaderType { get; }

        Type EnumDbType { get; }

        /// <summary>
        /// Returns object because each provider has its own DbType enum; EnumDbType gives that
        /// enum's Type.
        /// </summary>
        object GetProviderDbTypeFromDbType(DbType dbType);

        /// <summary>
        /// gets the main requirement types for deployment, which minimally should contain a connection type (used for deployment of this driver).
        /// Normally, all the types (connection type, command type, parameter type and reader type) and EnumDbTypes are returned
        /// </summary>
        Type[] GetRequiredTypesForDeployment();

        /// <summary>
        /// Uses SQL generator ColumnInfo; check SupportTableCreation before asking for the
        /// statement.
        /// </summary>
        string GetCreateTableStatement(string tableName, JalteZa.Core.Generators.SQL.ColumnInfo[] columns);

        bool SupportTableCreation { get; }

        string GetConditionStatement(string column, string param, StringCondition contition);

        bool SupportIdentities { get; }

        /// <summary>
        /// gets the sql command to fetch the last generated identity value
        /// </summary>
        string FetchIdentityStatement { get; }

        string GetSortStatement(string column, SortType sorttype);
    }
}
