/*
 * Builds and runs a SQL delete against one table, filtered by a list of where sets. GetSql puts
 * the table name in front of the where text that DbHelper builds from those sets. Execute sends
 * that text on the given connection, inside the transaction when one is passed, after each where
 * set has attached its values to the command, and returns the affected row count.
 */
using System.Collections.Generic;
using JalteZa.Framework;
using JalteZa.Framework.DataLayer;
using System.Data.SqlClient;
using System;

namespace JalteZa.Core.Messaging.Implementations
{
    [Serializable()]
    public class DeleteStatement : BaseNoReturnSql
    {
        #region Declarations
        private string tableName;
        private List<AbstractWhereSet> whereSets = new List<AbstractWhereSet>();

        #endregion
        #region Constructors
        public DeleteStatement()
        {
        }
        #endregion
        #region Properties
        public string TableName
        {
            get
            {
                return tableName;
            }
            set
            {
                tableName = value;
            }
        }

        public List<AbstractWhereSet> WhereSets
        {
            get
            {
                return whereSets;
            }
        }
        #endregion
        #region Methods

        public override int Execute(SqlConnection conn)
        {
            return Execute(conn, null);
        }

        public override int Execute(SqlConnection conn, SqlTransaction tr)
        {
            // The text is rebuilt from the current where sets on every call, so sets added after
            // construction show up in both the text and the attached values.
            SqlCommand cmd = new SqlCommand(GetSql());
            cmd.Connection = conn;
            if (tr != null) cmd.Transaction = tr;
            foreach (AbstractWhereSet whereCondition in whereSets)
            {
                whereCondition.ApplyValuesToCommand(cmd);
            }
            return cmd.ExecuteNonQuery();
        }

        protected override InvalidReason[] RunValidation()
        {
            return null;
        }

        public override string GetSql()
        {
            string wheres = DbHelper.GetWhereString(whereSets.ToArray(), true);
            // Example: TableName "Orders" gives "delete from Orders" followed directly by whatever
            // where text DbHelper returned.
            return "delete from " + TableName + wheres;
        }

        #endregion
    }
}
