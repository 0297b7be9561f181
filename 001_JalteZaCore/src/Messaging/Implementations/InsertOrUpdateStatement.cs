/*
 * Writes one row by trying either an insert or an update first and falling back to the other. Each
 * attempt builds a fresh InsertStatement or UpdateStatement from the shared table name, field
 * values and key values. With assumeInsert set, Execute tries the insert and, if it throws, runs
 * an update keyed on the key values; otherwise it updates first and inserts when no row changed.
 * SetValue and GetPKValue edit and read those lists by field name, and GetSql shows only the
 * statement that would be tried first.
 */
using System.Collections.Generic;
using System;
using System.Data.SqlClient;
using JalteZa.Framework;
using JalteZa.Framework.DataLayer;

namespace JalteZa.Core.Messaging.Implementations
{
    [Serializable()]
    public class InsertOrUpdateStatement : BaseNoReturnSql
    {
        private string tableName;
        private List<FieldSetValue> values = new List<FieldSetValue>();
        private List<FieldSetValue> primaryKeyValues = new List<FieldSetValue>();
        /// <summary>
        /// Chooses which statement Execute tries first; false by default, so the update comes
        /// first.
        /// </summary>
        private bool assumeInsert = false;

        private static Log log = new Log("JalteZa.RelationalMappingExchange.SQL");

        public InsertOrUpdateStatement()
        {
        }

        public InsertOrUpdateStatement(string tableName, bool assumeInsert)
        {
            this.tableName = tableName;
            this.assumeInsert = assumeInsert;
        }
        public InsertOrUpdateStatement(string tableName, FieldSetValue[] values, FieldSetValue[] primaryKeyValues, bool assumeInsert)
            : this(tableName, assumeInsert)
        {
            // The arrays are copied into this object's own lists; null or empty arrays leave them
            // empty.
            if (values != null && values.Length > 0) this.values.AddRange(values);
            if (primaryKeyValues != null && primaryKeyValues.Length > 0) this.primaryKeyValues.AddRange(primaryKeyValues);
        }

        public override int Execute(SqlConnection conn)
        {
            return Execute(conn, null);
        }

        public override int Execute(SqlConnection conn, SqlTransaction tr)
        {
            if (assumeInsert)
            {
                log.LogDebug(this, "Assuming insert");
                try
                {

                    return RunInsertStatement(conn, tr);
                }
                catch (Exception insertEx)
                {
                    int fallbackRecs;
                    try
                    {
                        fallbackRecs = RunUpdateStatement(conn, tr);
                    }
                    catch(Exception updateEx)
                    {
                        throw new Exception("Could not insert or update.  insert error message: " + insertEx.Message + "\n update error message: " + updateEx.Message, insertEx);
                    }
                    // An update that throws is reported together with the insert error, keeping
                    // the insert exception as the inner one. An update that succeeds but touches
                    // no rows rethrows the original insert exception, so a failed insert only
                    // counts as handled when some row was updated instead.
                    if (fallbackRecs == 0) throw;
                    return fallbackRecs;
                }
            }
            else
            {
                log.LogDebug(this, "Assuming update");
                int updateRecs = RunUpdateStatement(conn, tr);
                // Zero updated rows is taken to mean the row is absent, so the insert runs.
                // Example: an update whose keys match nothing returns 0, and the method returns
                // the insert's row count instead.
                if (updateRecs == 0)
                {
                    return RunInsertStatement(conn, tr);
                }
                else
                {
                    return updateRecs;
                }
            }
        }

        private InsertStatement BuildInsert()
        {
            // The InsertStatement constructor copies Values into its own list, so appending key
            // values below leaves this object's Values unchanged.
            InsertStatement insert = new InsertStatement(tableName, Values);
            foreach (FieldSetValue fsv in PrimaryKeyValues)
            {
                // A key entry is appended only when the list's Contains check does not already
                // find it, so the insert carries both the data columns and the key columns.
                if (!(insert.Values.Contains( fsv) )) insert.Values.Add(fsv);
            }
            return insert;
        }

        private int RunInsertStatement(SqlConnection conn, SqlTransaction tr)
        {
            InsertStatement insert = BuildInsert();

            log.LogDebug(this, string.Format("Going to run insert statement : \n {0}", insert.GetSql()));

            return insert.Execute(conn, tr);
        }

        private UpdateStatement BuildUpdate()
        {
            UpdateStatement update = new UpdateStatement(tableName, Values.ToArray());
            // Every key value becomes an equality condition in one And set, so the update targets
            // only rows matching all keys together. The set clause is built from Values alone.
            AbstractWhereSet whereSet = new AndWhereSet();

            foreach (FieldSetValue fsv in PrimaryKeyValues)
            {
                FieldWhereCondition fwc = new FieldWhereCondition(fsv.FieldName, MessageQueryAttributeQueryType.Equals, fsv.Value);
                whereSet.WhereConditions.Add(fwc);
            }
            update.WhereConditions.Add(whereSet);

            return update;
        }

        private int RunUpdateStatement(SqlConnection conn, SqlTransaction tr)
        {
            UpdateStatement update = BuildUpdate();
            log.LogDebug(this, string.Format("Going to run update statement : \n {0}", update.GetSql()));
            return update.Execute(conn, tr);
        }

        /// <summary>
        /// Database table name
        /// </summary>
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

        /// <summary>
        /// Field values to insert or update
        /// </summary>
        public List<FieldSetValue> Values
        {
            get
            {
                return values;
            }
        }

        /// <summary>
        /// Primary key values
        /// </summary>
        public List<FieldSetValue> PrimaryKeyValues
        {
            get
            {
                return primaryKeyValues;
            }
        }

        protected override InvalidReason[] RunValidation()
        {
            return null;
        }
        public object GetPKValue(string fieldName)
        {
            // Returns the value of the first key entry whose name matches exactly
            // (case-sensitive). Returns null when none matches, which cannot be told apart from a
            // stored null value.
            foreach (FieldSetValue fsv in PrimaryKeyValues)
            {
                if (fsv.FieldName == fieldName)
                {
                    return fsv.Value;
                }
            }
            return null;
        }

        public void SetValue(string fieldName, object value)
        {
            // Replaces the value of the first entry with that exact field name, or appends a new
            // entry when none matches, so repeated calls for one field never add duplicates.
            bool updated = false;
            foreach (FieldSetValue fsv in Values)
            {
                if (fsv.FieldName == fieldName)
                {
                    fsv.Value = value;
                    updated = true;
                    break;
                }
            }
            if (!updated)
            {
                Values.Add(new FieldSetValue(fieldName, value));
            }
        }

        public override string GetSql()
        {
            // Only the first-attempt statement is built, so this text never shows the fallback
            // statement that Execute may run.
            SqlStatement sqlstatement = null;
            if (assumeInsert)
                sqlstatement = BuildInsert();
            else
                sqlstatement = BuildUpdate();
            return sqlstatement.GetSql();
        }
    }
}
