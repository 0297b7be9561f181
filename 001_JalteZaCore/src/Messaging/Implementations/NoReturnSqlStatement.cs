using System.Data.SqlClient;

namespace JalteZa.Core.Messaging.Implementations
{
    /// <summary>
    /// A statement that changes data (insert, update, delete) and returns the number of rows affected.
    /// Statements of one save run in ExecutionOrdinal order.
    /// </summary>
    public interface NoReturnSqlStatement : SqlStatement
    {
        int ExecutionOrdinal { get; set; }
        int Execute(SqlConnection conn);
        int Execute(SqlConnection conn, SqlTransaction tr);
    }
}
