/*
 * Builds and runs a parameterised SQL insert of one row. GetSql lists each field value's column
 * name and its parameter name in matching order. Execute sends that text on the connection, inside
 * the transaction when one is passed, after each value has attached itself to the command, and
 * returns the affected row count.
 */
using System.Collections.Generic;
using System;
using System.Data.SqlClient;
using JalteZa.Framework;
using JalteZa.Framework.DataLayer;

namespace JalteZa.Core.Messaging.Implementations
{
    #region InsertStatement

    [Serializable()]
    public class InsertStatement : BaseNoReturnSql
    {
        #region Declarations

        private string tableName;
        private List<FieldSetValue> values = new List<FieldSetValue>();

        #endregion
        #region Constructors
        public InsertStatement()
        {
        }
        
        public InsertStatement(string tableName)
        {
            this.tableName = tableName;
        }

        public InsertStatement(string tableName, List<FieldSetValue> values)
            : this(tableName)
        {
            // The items are copied into this statement's own list, so later changes to the
            // caller's list do not reach it; null or empty input leaves the list empty.
            if (values != null && values.Count > 0) this.values.AddRange(values);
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

            foreach (FieldSetValue fsv in Values)
            {
                // Attaching the values for the same list that GetSql just read keeps every
                // parameter name in the text backed by a value on the command.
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

            List<string> fieldNames = new List<string>();
            List<string> fieldParamNames = new List<string>();

            foreach (FieldSetValue fsv in Values)
            {
                // Both names come from the same FieldSetValue in one pass, keeping column i paired
                // with parameter i. Example: values for Id and Name give "insert into T(Id, Name)
                // values (" followed by their two parameter names in that order.
                fieldNames.Add(fsv.GetFieldName());
                fieldParamNames.Add(fsv.GetFieldParameterName());
            }

            string fields = string.Join(", ", fieldNames.ToArray());
            string fieldParams = string.Join(", ", fieldParamNames.ToArray());

            sql = "insert into " + TableName + 
                    "(" + fields + ") values (" + fieldParams + ")";

            return sql;
        }
        #endregion
    }
    #endregion
}
