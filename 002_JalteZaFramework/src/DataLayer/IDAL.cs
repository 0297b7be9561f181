/*
 * Database-access contract for creating connections, parameters and transactions, and for reading
 * values from an IDataReader by type and field name. It also has text helpers that prepare command
 * strings, quote names, and wrap a procedure or function name and its parameter list into script
 * text.
 */
using System;
using System.Data;

namespace JalteZa.Framework.DataLayer
{
    public interface IDAL
    {
        IDbConnection CreateConnection();

        IDataParameter CreateParameter(string name, Type type, object value, object nullValue);

        object GetValueFromDataReader(IDataReader reader, Type type, string fieldName, object nullValue);

        string GetSQLParameterName(string fieldName);

        string GetSQLFieldOrTableName(string fieldOrTableName);

        string GetOriginalColumnOrTableName(string dbName);

        IDbTransaction CreateTransaction(IsolationLevel isolationLevel, string transactionName);

        string PreproceedCommand(string command);

        string WrapProcedureScript(string procedureName, string procedureParameters);

        string WrapProcedureNoReturnScript(string procedureName, string procedureParameters);

        string WrapFunctionScript(string functionName, string functionParameters);
    }
}
