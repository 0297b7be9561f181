/*
 * The SQL Server implementation of IDAL. It opens connections with the connection string held by
 * the current thread's InstanceManager instance, and turns sentinel values into DBNull when
 * building parameters. It also turns DBNull back into sentinels when reading, and formats names
 * and EXEC/SELECT scripts in SQL Server syntax. CreateTransaction builds on CreateConnection, so
 * an override of CreateConnection also changes the transactions this class creates.
 */
namespace JalteZa.Framework.DataLayer.SqlServer
{
    using JalteZa.Framework.Translation;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using System;
    using System.Threading;

    public class SqlServerDAL : IDAL
    {
        #region IDAL Members

        public virtual string PreproceedCommand(string command)
        {
            return command;
        }

        public virtual IDbConnection CreateConnection()
        {


            // The connection string is looked up for the calling thread, so each thread can point
            // at a different database.
            SqlConnection connection = new SqlConnection (InstanceManager.GetInstance(Thread.CurrentThread).ConnectionString);
            return connection;
        }

        /// <summary>
        /// The explicit interface member forwards to the virtual method, so calls made through IDAL
        /// still reach a subclass override.
        /// </summary>
        IDbConnection IDAL.CreateConnection()
        {
            return CreateConnection();
        }

        public virtual IDataParameter CreateParameter(string name, Type type, object value, object nullValue)
        {
            if (type == typeof (DateTime) && value is DateTime)
            {
                DateTime dtValue = (DateTime) value;

                // SqlDateTime only covers 1753-01-01 to 9999-12-31. A DateTime.MinValue outside
                // that range is sent as DBNull and does not fail on the server.
                return new SqlParameter(name, ((DALProxy.IsDateTimeNull(dtValue)) || (dtValue < SqlDateTime.MinValue.Value) || (dtValue > SqlDateTime.MaxValue.Value)) ? DBNull.Value : value);
            }

            // A value equal to nullValue (compared with Equals, as ColumnInfo.IsNull does) goes
            // to the database as DBNull.
            return new SqlParameter(name, type.IsValueType ? (Equals(value, nullValue) ? DBNull.Value : value) : ((value == null) || value.Equals(nullValue)) ? DBNull.Value : value);
        }
      

        public virtual object GetValueFromDataReader(IDataReader reader, Type type, string fieldName, object nullValue)
        {
            // This check is outside the try block, so a missing reader is not wrapped with the
            // field name.
            if (reader == null) throw new InvalidOperationException(Translate.This("Data reader not set."));

            try
            {
                if (reader.IsDBNull(reader.GetOrdinal(fieldName))) return nullValue;

                object returnValue = reader[fieldName];

                // The type check needs an exact match: an Int32 column read with typeof(long)
                // fails here, because long is not assignable from int.
                if (!type.IsAssignableFrom(returnValue.GetType())) throw new InvalidCastException(Translate.This("Database value had an incorrect type."));

                return returnValue;
          
            }
            catch (Exception ex)
            {
                // Every failure is rethrown as InvalidOperationException with the field name,
                // including a cast error from above or an unknown field name from GetOrdinal. The
                // original error is kept as the inner exception.
                throw new InvalidOperationException(string.Format(Translate.This("Error retrieving value '{0}' from data reader."), fieldName), ex);
            } 
        }

        public string GetSQLParameterName(string fieldName)
        {
            // "Id" becomes "@Id", the form SqlParameter names use.
            return "@" + fieldName;
        }

        public virtual string GetSQLFieldOrTableName(string fieldOrTableName)
        {
            return "[" + fieldOrTableName + "]";
        }

        public virtual string GetOriginalColumnOrTableName(string dbName)
        {
            return dbName;
        }

        public virtual IDbTransaction CreateTransaction(IsolationLevel isolationLevel, string transactionName)
        {
            SqlConnection connection = CreateConnection() as SqlConnection;
            
            // The connection is opened here and not closed. It can only be reached later through
            // the transaction's Connection.
            connection.Open();

            IDbTransaction trans =  connection.BeginTransaction(isolationLevel, transactionName);
            return trans;
        }

      

        public string WrapProcedureScript(string procedureName, string procedureParameters)
        {
            // This and WrapProcedureNoReturnScript return the same EXEC text.
            return string.Format("EXEC {0} {1}", procedureName, procedureParameters);
        }
        public string WrapProcedureNoReturnScript(string procedureName, string procedureParameters)
        {
            return string.Format("EXEC {0} {1}", procedureName, procedureParameters);
        }
        public string WrapFunctionScript(string functionName, string functionParameters)
        {
            // The dbo schema is added here: ("GetTotal", "@id") gives "SELECT dbo.GetTotal(@id)".
            return string.Format("SELECT dbo.{0}({1})", functionName, functionParameters);
        }

        #endregion
       
    }
}
