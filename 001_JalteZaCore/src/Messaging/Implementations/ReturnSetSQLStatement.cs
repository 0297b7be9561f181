using System.Data;
using System.Data.SqlClient;

namespace JalteZa.Core.Messaging.Implementations
{
    /// <summary>
    /// A statement that returns rows (selects).
    /// </summary>
    public interface ReturnSetSQLStatement : SqlStatement
    {
        /// <summary>
        /// The largest number of rows to return; -1 for no limit.
        /// </summary>
        int MaxResultSetSize { get; set; }
        SqlDataReader GetQueryResult(SqlConnection conn);
        int GetQueryCount(SqlConnection conn);
        DataSet FillResult(SqlConnection conn);
    }
}
