/*
 * Builds and runs a SQL update of one table. Each FieldSetValue supplies one assignment for the
 * set clause, and the where conditions supply the filter text through DbHelper. Execute rebuilds
 * that text and attaches to one command first the values of the where conditions, then those of
 * the field values, inside the transaction when one is passed. It returns the affected row count.
 * InsertOrUpdateStatement builds these with a single And set keyed on primary key values.
 */
using System.Collections.Generic;
using JalteZa.Framework;
using JalteZa.Framework.DataLayer;
using System.Data.SqlClient;
using System;

namespace JalteZa.Core.Messaging.Implementations
{
    #region UpdateStatement
    [Serializable()]
    public class UpdateStatement : BaseNoReturnSql
    {
        #region Declarations
        private string tableName;
        private List<FieldSetValue> values = new List<FieldSetValue>();
        private List<WhereCondition> whereSets = new List<WhereCondition>();
        #endregion
        #region Constructors

        public UpdateStatement()
        {
        }

        public UpdateStatement(string tableName)
        {
            this.tableName = tableName;
        }

        public UpdateStatement(string tableName, FieldSetValue[] values)
            : this(tableName)
        {
            // Copies the array into this statement's list; null or empty input leaves no
            // assignments.
            if (values != null && values.Length > 0) this.values.AddRange(values);
        }

        public UpdateStatement(string tableName, FieldSetValue[] values, WhereCondition[] whereSets)
            : this(tableName, values)
        {
            // Conditions are copied the same way, so later changes to the caller's array do not
            // reach the statement.
            if (whereSets != null && whereSets.Length > 0) this.whereSets.AddRange(whereSets);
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

        public List<FieldSetValue> Values
        {
            get
            {
                return values;
            }
        }

        public List<WhereCondition> WhereConditions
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
            SqlCommand cmd = new SqlCommand(GetSql(), conn);
            if (tr != null) cmd.Transaction = tr;
            foreach (WhereCondition whereCondition in whereSets)
            {
                // Null entries in the condition list are skipped when values are attached.
                if (whereCondition != null)
                {
                    whereCondition.ApplyValuesToCommand(cmd);
                }
            }
            foreach (FieldSetValue fsv in Values)
            {
                fsv.ApplyValuesToCommand(cmd);
            }

            return cmd.ExecuteNonQuery();
        }

        protected override InvalidReason[] RunValidation()
        {
            return null;
        }

        public override string GetSql()
        {
            string sql = string.Empty;

            string wheres = DbHelper.GetWhereString(whereSets.ToArray(), true);

            List<string> fieldAssigns = new List<string>();
            foreach (FieldSetValue fsv in Values)
            {
                // Assignments are joined with ", " in list order. Example: two values give "update
                // T set <first>, <second> " followed by the where text from DbHelper.
                fieldAssigns.Add(fsv.GetAssignmentString());
            }
            string assigns = string.Join(", ", fieldAssigns.ToArray());

            sql = "update " + TableName + " set " + assigns + " " + wheres;

            return sql;
        }
        #endregion
    }
    #endregion
}
