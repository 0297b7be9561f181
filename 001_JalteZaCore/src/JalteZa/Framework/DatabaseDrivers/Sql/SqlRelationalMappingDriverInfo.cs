/*
 * Compares a target table description (fields, indexes) and relationships with a live SQL Server
 * database and, when asked to fix, creates or changes tables, columns, default constraints,
 * indexes and foreign keys to match. There are two parallel paths: the "Native" methods send
 * hand-built SQL over SqlClient and read the legacy system tables, while the other methods use SMO
 * objects. Each path caches its connection objects per connection string in its own dictionary for
 * the life of the instance. On both paths the public Check method picks create or alter depending
 * on whether the table exists. The alter step changes mismatched columns in place and falls back
 * to renaming a column it cannot alter and adding a fresh one, then adds missing columns and
 * rebuilds or adds indexes.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using System.Collections.Generic;
using Jalteza.Framework.DatabaseDrivers.Sql;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections.Specialized;
using JalteZa.Core.Generators.SQL.DriverInfos;
using JalteZa.Core.Messaging.Implementations;
using JalteZa.Core.Data;
using TableIndex = JalteZa.Core.Data.TableStructure.TableIndex;
using TableFieldStructure = JalteZa.Core.Data.TableStructure.TableFieldStructure;
using System.Reflection;

namespace Jalteza.Framework.DatabaseDrivers.Sql
{
    public class SqlRelationalMappingDriverInfo : SQLDriverInfo, IRelationalMappingDriverInfo
    {

        /// <summary>
        /// Cache for the native path, keyed by the exact connection string text. Two strings that
        /// differ only in spacing or key order get separate connections.
        /// </summary>
        Dictionary<string, ServerInfoNative> serversNative = new Dictionary<string, ServerInfoNative>();

        /// <summary>
        /// Holds one open SqlConnection and one SqlDataAdapter that is reused for every query; each
        /// query replaces the adapter's SelectCommand.
        /// </summary>
        private class ServerInfoNative
        {
            
            private string server = null;
            private System.Data.SqlClient.SqlDataAdapter database = null;
            private System.Data.SqlClient.SqlConnection serverConnection = null;

            

            public string Server
            {
                get
                {
                    return server;
                }
                set
                {
                    server = value;
                }
            }

            public SqlDataAdapter Database
            {
                get
                {
                    return database;
                }
                set
                {
                    database = value;
                }
            }

            public SqlConnection ServerConnection
            {
                get
                {
                    return serverConnection;
                }
                set
                {
                    serverConnection = value;
                }
            }



            /// <summary>
            /// Fill puts the first result set in Tables[0], which every caller reads. Because the
            /// connection is already open, Fill leaves it open. The DataSet is named after the
            /// server's data source.
            /// </summary>
            public DataSet ExecuteWithResults(string sqlCommand)
            {
                SqlCommand command = new SqlCommand(sqlCommand, serverConnection);
                database.SelectCommand = command;
                DataSet ds = new DataSet(server);
                database.Fill(ds);
                return ds;
            }

            /// <summary>
            /// Callers build fresh SqlParameter objects for each call, since a parameter already
            /// added to another command's collection cannot be added again.
            /// </summary>
            public DataSet ExecuteWithResults(string sqlCommand, params SqlParameter[] parameters)
            {
                SqlCommand command = new SqlCommand(sqlCommand, serverConnection);
                command.Parameters.AddRange(parameters);
                database.SelectCommand = command;
                DataSet ds = new DataSet(server);
                database.Fill(ds);
                return ds;
            }

            /// <summary>
            /// Runs each statement alone with no transaction, so it commits on its own. If a later
            /// statement in a sequence fails, the earlier ones stay applied.
            /// </summary>
            public void ExecuteNonQuery(string sqlCommand)
            {
                SqlCommand command = new SqlCommand(sqlCommand, serverConnection);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns the cached entry or opens a new connection and caches it. The connection is
        /// opened before it is stored, so every cached entry holds an open connection. If Open
        /// throws, nothing is cached.
        /// </summary>
        private ServerInfoNative GetDatabaseNative(string connectionString)
        {
            ServerInfoNative serverInfo = null;
            if (serversNative.ContainsKey(connectionString))
            {
                serverInfo = serversNative[connectionString];
            }
            else
            {
                SqlConnection serverCon = new SqlConnection(connectionString);
                serverCon.Open();
                serverInfo = new ServerInfoNative();
                serverInfo.ServerConnection = serverCon;
                serverInfo.Server = serverCon.DataSource;
                SqlDataAdapter database = new SqlDataAdapter();
                serverInfo.Database = database;
                serversNative[connectionString] = serverInfo;
            }
            return serverInfo;
        }

        /// <summary>
        /// Builds the DDL for one index. Primary is checked before unique, so an index flagged as
        /// both becomes a primary key. Example: primary "PK_Orders" on fields Id, Line gives "ALTER
        /// TABLE [Orders] ADD CONSTRAINT [PK_Orders] PRIMARY KEY NONCLUSTERED ([Id], [Line])WITH
        /// (...)". A non-unique index replaces the whole prefix with CREATE NONCLUSTERED INDEX.
        /// </summary>
        private string GenCreateIndexNative(TableIndex index, string tableName)
        {
            string sqlCommand = string.Format("ALTER TABLE [{0}] ADD CONSTRAINT [{1}] ", tableName, index.IndexName);
            if (index.IndexIsPrimary)
                sqlCommand += "PRIMARY KEY NONCLUSTERED (";
            else if (index.IndexIsUnique)
                sqlCommand += "UNIQUE NONCLUSTERED (";
            else 
                sqlCommand = string.Format("CREATE NONCLUSTERED INDEX [{0}] ON [{1}] (", index.IndexName, tableName);

            // Joins the bracketed field names with ", " and adds no separator after the last one.
            // An empty Fields array yields "()", which the server rejects.
            for (int i = 0; i < index.Fields.Length; i++)
            {
                sqlCommand += "[" + index.Fields[i] + "]";
                if (i != index.Fields.Length - 1)
                    sqlCommand += ", ";

            }
            // With IGNORE_DUP_KEY OFF, an insert that duplicates a unique key fails instead of
            // being skipped.
            sqlCommand += ")WITH (SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, ONLINE = OFF)";

            return sqlCommand;
        }

        /// <summary>
        /// Builds an ADD column statement. Example: a non-nullable field Qty of type int with
        /// default 0 on table T gives "ALTER TABLE [T] ADD [Qty] int NOT NULL DEFAULT 0". The
        /// default's ToString text is inserted verbatim, so string defaults must carry their own
        /// quotes.
        /// </summary>
        private string GenCreateColumnNative(TableFieldStructure field, string tableName)
        {

            string sqlCommand = string.Format("ALTER TABLE [{0}] ADD [{1}] {2} ", tableName, field.Name, field.FieldType);
            sqlCommand += field.Nullable ? "NULL " : "NOT NULL ";
            if (field.DefaultValue != null)
            {
                string defVal = field.DefaultValue.ToString();
                if (!string.IsNullOrEmpty(defVal))
                    sqlCommand += "DEFAULT " + defVal;
            }

            return sqlCommand;
        }

        /// <summary>
        /// Table existence is decided by a row in sysobjects with type 'U' (user table).
        /// </summary>
        public void CheckTableStructureNative(string connectionString, TableStructure t, bool fix)
        {

            ServerInfoNative sn = null;
            if (serversNative.ContainsKey(connectionString))
                sn = serversNative[connectionString];
            // The connection is opened and the lookup runs even when fix is false, so an
            // unreachable server throws in check-only mode too.
            ServerInfoNative db = GetDatabaseNative(connectionString);

            // A null table name is sent as DBNull, because a SqlParameter whose Value is null is
            // not sent to the server at all.
            DataSet ds = db.ExecuteWithResults("SELECT name FROM sysobjects WHERE name = @tableName AND type = 'U'",
                new SqlParameter("@tableName", (object)t.TableName ?? DBNull.Value));

            // Without fix the table is only looked up; nothing is created or altered.
            if (!fix)
                return;
            // No matching row means the table is missing, so it is built from scratch. Otherwise
            // its columns and indexes are reconciled.
            if (ds.Tables[0].Rows.Count == 0)
            {
                GetCreateScriptNative(db, t);
            }
            else
            {
                GetAlterScriptNative(db, t);
            }
        }

        /// <summary>
        /// Builds one CREATE TABLE statement in the dbo schema from all fields, with the same
        /// nullability and default rules as GenCreateColumnNative, then adds each index.
        /// </summary>
        private void GetCreateScriptNative(ServerInfoNative db, TableStructure t)
        {


            string sqlCommand = string.Format("CREATE TABLE [dbo].[{0}](", t.TableName);

            foreach (TableFieldStructure field in t.Fields)
            {
                sqlCommand += string.Format("[{0}] {1} ", field.Name, field.FieldType);
                sqlCommand += field.Nullable ? "NULL " : "NOT NULL ";
                if (field.DefaultValue != null)
                {
                    string defVal = field.DefaultValue.ToString();
                    if (!string.IsNullOrEmpty(defVal))
                        sqlCommand += "DEFAULT " + defVal;
                }
                // IndexOf finds the first position of this field, so a comma is written after
                // every field except the last one.
                if (t.Fields.IndexOf(field) != t.Fields.Count - 1)
                    sqlCommand += ", ";
            }

            sqlCommand += ")";

            // The table must exist before its indexes can be added, so this runs first.
            db.ExecuteNonQuery(sqlCommand);  // create table


            if (t.Indexes.Count > 0)
            {
                foreach (TableIndex index in t.Indexes)
                {
                    sqlCommand = GenCreateIndexNative(index, t.TableName);
                    db.ExecuteNonQuery(sqlCommand);
                }
            }
        }

        /// <summary>
        /// Reconciles an existing table. For each column it reads the name, nullability, default
        /// text (syscomments), default constraint name, type name, and prec/scale. It then drops
        /// columns the target lacks and alters mismatched ones. It queues columns whose alter
        /// fails, adds missing columns, swaps the queued ones, and finally reconciles indexes.
        /// </summary>
        private void GetAlterScriptNative(ServerInfoNative db, TableStructure t)
        {
            DataSet ds = db.ExecuteWithResults("SELECT cols.name, cols.isnullable, comms.text, defs.name, types.name, cols.prec, cols.scale FROM syscolumns cols " +
                                          "INNER JOIN sysobjects objs ON cols.id = objs.id " +
                                          "LEFT JOIN syscomments comms ON cols.cdefault = comms.id " +
                                          "LEFT JOIN sysobjects defs ON defs.id = cols.cdefault " +
                                          "LEFT JOIN systypes types ON types.xusertype = cols.xusertype " +
                                          "WHERE objs.name=@tableName AND objs.type = 'U'",
                                          new SqlParameter("@tableName", (object)t.TableName ?? DBNull.Value));
            // modifyFields holds copies of the failed fields to re-add. The other list holds the
            // same fields, whose current columns get renamed first.
            List<TableFieldStructure> modifyFields = new List<TableFieldStructure>();
            List<TableFieldStructure> modifyFieldsDefaultNullableAndLength = new List<TableFieldStructure>();
            StringCollection colNamesInDb = new StringCollection();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                string colName = (string)dr.ItemArray[0];
                bool isNullable = ((int)dr.ItemArray[1] == 1) ? true : false;
                string defaultValue = (dr.ItemArray[2] as string);
                string defaultName = (dr.ItemArray[3] as string);
                // Lowercased so it can be prefix-matched against the lowercased target type.
                string dataType = ((string)dr.ItemArray[4]).ToLower();
                // A NULL prec or scale becomes -1, which never equals a parsed length, so such a
                // column fails the length or precision check below.
                short prec = dr.ItemArray[5] is DBNull ? (short)-1 : (short)dr.ItemArray[5];
                int scale = dr.ItemArray[6] is DBNull ? -1 : (int)dr.ItemArray[6];
                colNamesInDb.Add(colName);


                // Column names are compared with ==, which is ordinal and case-sensitive. A column
                // differing from the target only in case is dropped here and re-added by the add
                // loop below.
                if (!t.Fields.Exists(delegate(TableFieldStructure f)
                {
                    return colName == f.Name;
                
                }))
                {
                    // Drop extra
                    if (defaultName != null)
                    {
                        string sqlCommand = string.Format("ALTER TABLE [{0}] DROP CONSTRAINT [{1}]", t.TableName, defaultName);
                        db.ExecuteNonQuery(sqlCommand);
                    }
                    string sqlCommand2 = string.Format("ALTER TABLE [{0}] DROP COLUMN [{1}]", t.TableName, colName);
                    db.ExecuteNonQuery(sqlCommand2);

                
                }
                else
                {

                    TableFieldStructure tf = t.Fields.Find(
                        delegate(TableFieldStructure f)
                        {
                            return colName == f.Name;

                        }

                    );
                    try
                    {
                        // This is a prefix test. For example, target "nvarchar(50)" passes against
                        // stored type "nvarchar", and the switch then checks the size.
                        bool checkPass = tf.FieldType.ToLower().StartsWith(dataType);
                        if (checkPass)
                        {
                            switch (dataType)
                            {
                                case "numeric":
                                case "decimal":
                                    int fieldPr = 0, fieldSc = 0;
                                    // Takes the first two digit runs. For "decimal(10,2)" it
                                    // compares prec 10 and scale 2. With no digits, precision
                                    // becomes 18 (the server's default) and scale stays 0.
                                    GetFieldPrecisionAndScaleFromString(tf.FieldType, ref fieldPr, ref fieldSc);
                                    if (fieldPr == 0)
                                        fieldPr = 18;
                                    checkPass = prec == fieldPr && scale == fieldSc;
                                    break;
                                case "varchar":
                                case "varbinary":
                                case "char":
                                case "binary":
                                case "nvarchar":
                                case "nchar":
                                    // For "varchar(50)" it compares 50 with syscolumns.prec. A
                                    // type with no digits, such as "char" or "varchar(max)", is
                                    // treated as length 1.
                                    int fieldLn = GetFieldLengthFromString(tf.FieldType);
                                    if (fieldLn == 0)
                                        fieldLn = 1;
                                    checkPass = prec == fieldLn;
                                    break;

                            }
                        }
                        // Changing nullability or type needs ALTER COLUMN, which the server
                        // refuses while a default is bound. So the default is dropped, the column
                        // altered, and the same-named constraint re-added with its previous text.
                        // The new default is then handled below against that unchanged state.
                        if (isNullable != tf.Nullable || !checkPass)
                        {
                            if (defaultName != null)
                            {
                                string sqlCommand = string.Format("ALTER TABLE [{0}] DROP CONSTRAINT [{1}]", t.TableName, defaultName);
                                db.ExecuteNonQuery(sqlCommand);
                            }
                            string sqlCommand2 = string.Format("ALTER TABLE [{0}] ALTER COLUMN [{1}] {2} {3}",
                                t.TableName, tf.Name, tf.FieldType, tf.Nullable ? "NULL" : "NOT NULL");
                            db.ExecuteNonQuery(sqlCommand2);

                            if (defaultName != null)
                            {
                                string c = "ALTER TABLE [{0}] ADD CONSTRAINT [{1}] DEFAULT {2} FOR [{3}]";
                                sqlCommand2 = string.Format(c, t.TableName, defaultName, defaultValue, colName);
                                db.ExecuteNonQuery(sqlCommand2);
                            }

                        }
                        // The default is read as text, so a default that is not a string is
                        // compared by its string form.
                        string newDefault = tf.DefaultValue == null ? null : tf.DefaultValue.ToString();
                        if (!string.IsNullOrEmpty(newDefault))
                        {
                            if (defaultValue != null)
                            {
                                // check if has to modify
                                if (!(defaultValue == newDefault ||
                                      defaultValue == "(" + newDefault + ")" ||
                                      defaultValue == "((" + newDefault + "))"
                                     ))
                                {
                                    string sqlCommand = string.Format("ALTER TABLE [{0}] DROP CONSTRAINT [{1}]", t.TableName, defaultName);
                                    db.ExecuteNonQuery(sqlCommand);

                                    // The replacement default gets no name, so the server
                                    // generates the constraint name.
                                    sqlCommand = string.Format("ALTER TABLE [{0}] ADD DEFAULT {1} FOR [{2}]", t.TableName, newDefault, colName);
                                    db.ExecuteNonQuery(sqlCommand);
                                }
                            }
                            else
                            {
                                // add
                                string sqlCommand = string.Format("ALTER TABLE [{0}] ADD DEFAULT {1} FOR [{2}]", t.TableName, newDefault, colName);
                                db.ExecuteNonQuery(sqlCommand);
                            }
                        }
                        else
                        {
                            // The target has no default, so any existing default constraint is
                            // removed.
                            if (!string.IsNullOrEmpty(defaultName))
                            {
                                // drop 
                                string sqlCommand = string.Format("ALTER TABLE [{0}] DROP CONSTRAINT [{1}]", t.TableName, defaultName);
                                db.ExecuteNonQuery(sqlCommand);
                            }
                        }
                    }
                    catch (SqlException)
                    {
                        modifyFieldsDefaultNullableAndLength.Add(tf);

                        // A fresh copy carrying the same name, type, nullability and default is
                        // made for the re-add.
                        TableFieldStructure tf1 = new TableFieldStructure(tf.Name, tf.FieldType, tf.Nullable, tf.DefaultValue);

                        modifyFields.Add(tf1);

                    };


                }
            }
            int i = 0;

            // Adds target columns absent from the database, using a case-sensitive name match.
            foreach (TableFieldStructure tf in t.Fields)
            {
                if (!colNamesInDb.Contains(tf.Name))
                {
                    // Add
                    string sqlCommand = GenCreateColumnNative(tf, t.TableName);
                    db.ExecuteNonQuery(sqlCommand);
                    i++;
                }
            }

            foreach (TableFieldStructure tf in modifyFieldsDefaultNullableAndLength)
            {
                // Renames the failing column to its name plus "_old_" and a fourteen-digit
                // timestamp (year to second), which frees the original name for the re-add. The
                // renamed column keeps the old values. The new column gets only its default. The
                // timestamp is taken per column, so names in one run may differ.
                string sqlCommand = string.Format("EXEC sp_rename '[{0}].[{1}]', '{2}', 'COLUMN'", t.TableName, tf.Name, tf.Name + "_old_" + DateTime.Now.ToString("yyyyMMddHHmmss"));
                db.ExecuteNonQuery(sqlCommand);
            }
            foreach (TableFieldStructure tf in modifyFields)
            {
                string sqlCommand = GenCreateColumnNative(tf, t.TableName);
                db.ExecuteNonQuery(sqlCommand);
                i++;
            }


            //------ modify indexes

            DataSet dsIndexes = db.ExecuteWithResults(
                "SELECT sys_idx.name, obj_idx.xtype, obj_idx.type " +
                "FROM sysindexes sys_idx " +
                "INNER JOIN sysobjects tables ON sys_idx.id = tables.id " +
                "LEFT JOIN sysobjects obj_idx ON obj_idx.name = sys_idx.name " +
                "WHERE tables.name = @tableName " +
                "AND tables.type = 'U' AND sys_idx.name IS NOT NULL",
                new SqlParameter("@tableName", (object)t.TableName ?? DBNull.Value));
            StringCollection indexNamesInDb = new StringCollection();
            foreach (DataRow dr in dsIndexes.Tables[0].Rows)
            {
                string indexName = (string)dr.ItemArray[0];
                string indexType = dr.ItemArray[1] as string;


                indexNamesInDb.Add(indexName);
                if (!t.Indexes.Exists(
                    delegate(TableIndex tindex)
                    {
                        return indexName == tindex.IndexName;
                    }))
                {
                    // Drop extra index
                    string sqlCommand = string.Format("DROP INDEX [{0}] ON [{1}]", indexName, t.TableName);
                    // Constraint-backed indexes can only be removed with ALTER TABLE DROP
                    // CONSTRAINT. Plain indexes use DROP INDEX ... ON.
                    if (indexType == "PK" || indexType == "UQ")
                        sqlCommand = string.Format("ALTER TABLE [{0}] DROP CONSTRAINT [{1}]", t.TableName, indexName);
                    db.ExecuteNonQuery(sqlCommand);

                }
                else
                {
                    TableIndex tIndex = t.Indexes.Find(delegate(TableIndex tindex)
                    {
                        return indexName == tindex.IndexName;
                    });
                    // An index whose kind and ordered key columns already match is kept. Otherwise
                    // it is dropped and recreated from the target definition.
                    if (IndexMatchesNative(db, t.TableName, indexName, indexType, tIndex))
                        continue;

                    // Drop
                    string sqlDropcommand = string.Format("DROP INDEX [{0}] ON [{1}]", indexName, t.TableName);
                    if (indexType == "PK" || indexType == "UQ")
                        sqlDropcommand = string.Format("ALTER TABLE [{0}] DROP CONSTRAINT [{1}]", t.TableName, indexName);
                    db.ExecuteNonQuery(sqlDropcommand);

                    string sqlAddCommand = GenCreateIndexNative(tIndex, t.TableName);

                    db.ExecuteNonQuery(sqlAddCommand);
                }
            }
            //------ end of drop extra index

            i = 0;
            // Creates target indexes whose names are absent from the database. This runs after the
            // drops above, so a name freed there is not recreated twice.
            foreach (TableIndex tindex in t.Indexes)
            {
                if (!indexNamesInDb.Contains(tindex.IndexName))
                {
                    string sqlCommand = GenCreateIndexNative(tindex, t.TableName);
                    db.ExecuteNonQuery(sqlCommand);
                    i++;
                }
            }

        }


        /// <summary>
        /// Returns true only if the kind and the ordered key columns both match. The kind check
        /// expects "PK" for primary and "UQ" only for unique non-primary indexes; for example, a
        /// target primary index stored as "UQ" fails. Columns are read in keyno order and compared
        /// position by position, ignoring case, so stored (A,B) against target (B,A) does not
        /// match.
        /// </summary>
        private bool IndexMatchesNative(ServerInfoNative db, string tableName, string indexName, string indexType, TableIndex index)
        {
            if ((indexType == "PK") != index.IndexIsPrimary || (indexType == "UQ") != (index.IndexIsUnique && !index.IndexIsPrimary))
                return false;
            DataSet ds = db.ExecuteWithResults(
                "SELECT cols.name FROM sysindexkeys ik " +
                "INNER JOIN sysindexes idx ON idx.id = ik.id AND idx.indid = ik.indid " +
                "INNER JOIN syscolumns cols ON cols.id = ik.id AND cols.colid = ik.colid " +
                "INNER JOIN sysobjects tables ON tables.id = idx.id " +
                "WHERE tables.name = @tableName AND tables.type = 'U' AND idx.name = @indexName " +
                "ORDER BY ik.keyno",
                new SqlParameter("@tableName", (object)tableName ?? DBNull.Value),
                new SqlParameter("@indexName", (object)indexName ?? DBNull.Value));
            DataRowCollection rows = ds.Tables[0].Rows;
            if (rows.Count != index.Fields.Length)
                return false;
            for (int k = 0; k < rows.Count; k++)
            {
                if (!string.Equals(rows[k][0] as string, index.Fields[k], StringComparison.OrdinalIgnoreCase))
                    return false;
            }
            return true;
        }

        public override string DisplayName
        {
            get
            {
                return "O/R Mapping Sql Driver Information";
            }
        }

        /// <summary>
        /// Cache for the SMO path, keyed by connection string and separate from serversNative.
        /// </summary>
        Dictionary<string, ServerInfo> servers = new Dictionary<string, ServerInfo>();

        private class ServerInfo
        {
            private Microsoft.SqlServer.Management.Smo.Server server = null;
            private Microsoft.SqlServer.Management.Smo.Database database = null;
            private ServerConnection serverConnection = null;
            public Microsoft.SqlServer.Management.Smo.Server Server
            {
                get
                {
                    return server;
                }
                set
                {
                    server = value;
                }
            }

            public Microsoft.SqlServer.Management.Smo.Database Database
            {
                get
                {
                    return database;
                }
                set
                {
                    database = value;
                }
            }

            public ServerConnection ServerConnection
            {
                get
                {
                    return serverConnection;
                }
                set
                {
                    serverConnection = value;
                }
            }
        }

        /// <summary>
        /// Returns the cached SMO Database or builds Server and Database objects for the connection
        /// string. SMO connects on demand. The Databases indexer returns null when the named
        /// database is absent.
        /// </summary>
        private Microsoft.SqlServer.Management.Smo.Database GetDatabase(string connectionString)
        {
            ServerInfo serverInfo;
            if (servers.ContainsKey(connectionString))
            {
                serverInfo = servers[connectionString];
            }
            else
            {
                ServerConnection serverCon = new ServerConnection();
                serverCon.ConnectionString = connectionString;
                serverInfo = new ServerInfo();
                serverInfo.ServerConnection = serverCon;
                serverInfo.Server = new Microsoft.SqlServer.Management.Smo.Server(serverInfo.ServerConnection);
                serverInfo.Database = serverInfo.Server.Databases[serverCon.DatabaseName];
                // With both modes set, every statement SMO issues is executed and also recorded in
                // CapturedSql.
                serverInfo.ServerConnection.SqlExecutionModes = SqlExecutionModes.CaptureSql |
                    SqlExecutionModes.ExecuteSql;
                servers[connectionString] = serverInfo;
            }
            return serverInfo.Database;
        }

        public void CheckTableStructure(string connectionString, TableStructure t, bool fix)
        {

            // Only an already cached connection has captured statements to clear. After clearing,
            // CapturedSql holds just the statements of this call.
            ServerInfo si = null;
            if (servers.ContainsKey(connectionString))
                si = servers[connectionString];
            if (si != null)
                si.ServerConnection.CapturedSql.Clear();

            Database db = GetDatabase(connectionString);
            // The Tables indexer returns null for a missing table, which selects the create path.
            Table table = db.Tables[t.TableName];
            // Without fix the table is only looked up; nothing is created or altered.
            if (!fix)
                return;
            if (table == null)
            {
                GetCreateScript(db, t);
            }
            else
            {
                GetAlterScript(db, t, table);
            }
        }
        /// <summary>
        /// Builds the table as an SMO object in memory and does not call Create. Instead it scripts
        /// the table with DriAll, so default constraints are included, and runs each statement
        /// through the database. The indexes are then scripted one by one against the same
        /// in-memory table.
        /// </summary>
        private void GetCreateScript(Database db, TableStructure t)
        {
            Table table = new Table(db, t.TableName);

            foreach (TableFieldStructure tf in t.Fields)
            {
                table.Columns.Add(GetTableColumn(table, tf));
            }

            ScriptingOptions so = new ScriptingOptions();
            so.DriAll = true;

            foreach (string sqlCommand in table.Script(so))
            {
                db.ExecuteNonQuery(sqlCommand);  // create table
            }


            if (t.Indexes.Count > 0)
            {
                foreach (TableIndex tindex in t.Indexes)
                {
                    Index index = GetTableIndex(table, tindex);
                    StringCollection sqlCommands = index.Script(so);
                    foreach (string sqlCommand in sqlCommands)
                    {
                        db.ExecuteNonQuery(sqlCommand);
                    }
                }
            }
        }

        /// <summary>
        /// Columns not present in the target are skipped, not dropped. Each matching column is
        /// altered through ModifyColumn. When SMO refuses the alter, the old column is queued for
        /// renaming and a fresh column with the target definition is queued for creation.
        /// </summary>
        private void GetAlterScript(Database db, TableStructure t, Table table)
        {
            List<Column> modifyColumns = new List<Column>();
            List<Column> modifyColumnsDefaultNullableAndLength = new List<Column>();

            foreach (Column col in table.Columns)
            {
                if (!t.Fields.Exists(f => col.Name == f.Name))continue;
                TableFieldStructure tf = t.Fields.Find(f => col.Name == f.Name);
                try
                {
                    ModifyColumn(col, tf);
                }
                catch (FailedOperationException)
                {
                    modifyColumns.Add(col);
                    Column newCol = GetTableColumn((Table)col.Parent, tf);
                    modifyColumnsDefaultNullableAndLength.Add(newCol);

                }

            }
            int i = 0;

            // Adds target columns missing from the table. The Contains check uses the SMO
            // collection's name lookup.
            foreach (TableFieldStructure tf in t.Fields)
            {
                if (!table.Columns.Contains(tf.Name))
                {
                    // Add
                    Column col = GetTableColumn(table, tf);
                    col.Create();
                    i++;
                }
            }

            List<string> sqlCommands = new List<string>();

            // Renames each failed column to name + "_old_" + timestamp and queues an UPDATE that
            // copies its values back. For example, Price becomes Price_old_<stamp>, followed by
            // "Update [T] set [Price] = [Price_old_<stamp>]".
            foreach (Column col in modifyColumns)
            {
                string colName = col.Name;
                string newName = col.Name + "_old_" + DateTime.Now.ToString("yyyyMMddHHmmss");
                col.Rename(newName);
                string sqlCommand = string.Format("Update [{0}] set [{1}] = [{2}]", table.Name, colName, newName);
                sqlCommands.Add(sqlCommand);
            }

            // These columns can only be created after the renames have freed their names.
            foreach (Column col in modifyColumnsDefaultNullableAndLength)
            {
                col.Create();
                i++;
            }

            // The copy statements run last, because they need both the renamed and the new column
            // to exist.
            if (sqlCommands.Count > 0)
            {
                foreach (string sqlCommand in sqlCommands)
                {
                    db.ExecuteNonQuery(sqlCommand);
                }
            }

            //------ modify indexes

            List<Index> modifyIndexes = new List<Index>();

            // Only indexes named in the target are examined. Changed ones are collected and
            // dropped after the loop, so table.Indexes is not modified while it is being
            // enumerated.
            foreach (Index index in table.Indexes)
            {
                if (!t.Indexes.Exists(ti => index.Name == ti.IndexName))continue;
                TableIndex tindex = t.Indexes.Find(tindex1 => index.Name == tindex1.IndexName);
                if (HasIndexChanged(index, tindex))
                {
                    modifyIndexes.Add(index);
                }
            }

            foreach (Index index in modifyIndexes)
            {
                index.Drop();
            }

            // Creates each target index whose name is not in table.Indexes. This covers new
            // indexes and any dropped above whose names no longer appear in that collection.
            i = 0;
            foreach (TableIndex tindex in t.Indexes)
            {

                if (!table.Indexes.Contains(tindex.IndexName))
                {
                    Index index = GetTableIndex(table, tindex);
                    ScriptingOptions so = new ScriptingOptions();
                    so.DriAll = true;
                    StringCollection sqlCommands2 = index.Script(so);
                    foreach (string sqlCommand in sqlCommands2)
                    {
                        db.ExecuteNonQuery(sqlCommand);
                    }
                    i++;
                }
            }
        }

      
        /// <summary>
        /// Builds an SMO column that is not yet created on the server. A nullable column gets a
        /// default constraint only when a default is given. A non-nullable column always gets one,
        /// with text "0" when no default or an empty one is given, so a NOT NULL nvarchar without a
        /// default still gets DEFAULT 0.
        /// </summary>
        private Column GetTableColumn(Table table, TableFieldStructure tf)
        {
            Column col = new Column(table, tf.Name);
            col.Nullable = tf.Nullable;
            col.DataType = GetDataType(tf.FieldType);
            if (tf.Nullable)
            {
                if (tf.DefaultValue != null)
                {
                    if (col.DefaultConstraint == null)
                        col.AddDefaultConstraint();
                    col.DefaultConstraint.Text = tf.DefaultValue.ToString();
                }
            }
            else
            {
                if (col.DefaultConstraint == null)
                    col.AddDefaultConstraint();
                if (tf.DefaultValue == null || tf.DefaultValue.ToString() == string.Empty)
                {
                    col.DefaultConstraint.Text = "0";
                }
                else
                {
                    col.DefaultConstraint.Text = tf.DefaultValue.ToString();
                }
            }
            return col;
        }

        private Microsoft.SqlServer.Management.Smo.Index GetTableIndex(Table table, TableIndex index)
        {

            Microsoft.SqlServer.Management.Smo.Index smoindex = new Microsoft.SqlServer.Management.Smo.Index(table, index.IndexName);
            smoindex.IsUnique = index.IndexIsUnique;
            if (index.IndexIsPrimary)
                smoindex.IndexKeyType = IndexKeyType.DriPrimaryKey;
            else if (index.IndexIsUnique)
                smoindex.IndexKeyType = IndexKeyType.DriUniqueKey;
            else
                smoindex.IndexKeyType = IndexKeyType.None;
            smoindex.IsClustered = false;
            foreach (string f in index.Fields)
            {
                smoindex.IndexedColumns.Add(new IndexedColumn(smoindex, f));
            }
            return smoindex;
        }

        /// <summary>
        /// Maps a type string to an SMO DataType by reflection. First it looks for a public static
        /// property whose name equals the whole string, ignoring case (for example "int"). Then it
        /// looks for a static method whose name is a prefix of the string. For "nvarchar(50)", a
        /// one-parameter method receives the parsed length 50. A two-parameter method receives the
        /// parsed scale and precision, scale first. Methods with other parameter counts are
        /// skipped. If nothing matches, a plain Exception is thrown.
        /// </summary>
        public static DataType GetDataType(string type)
        {


            PropertyInfo[] props = typeof(DataType).GetProperties(BindingFlags.Public | BindingFlags.Static);
            if (props != null)
            {
                foreach (PropertyInfo prop in props)
                {
                    if (type.Equals(prop.Name, StringComparison.CurrentCultureIgnoreCase))
                    {
                        return (DataType)prop.GetValue(null, null);
                    }
                }
            }

            MethodInfo[] methods = typeof(DataType).GetMethods(BindingFlags.Public | BindingFlags.Static);
            if (methods != null)
            {
                foreach (MethodInfo method in methods)
                {
                    if (type.StartsWith(method.Name, StringComparison.CurrentCultureIgnoreCase))
                    {
                        int argumsCount = method.GetParameters().Length;
                        DataType d = null;
                        if (argumsCount == 1)
                        {
                            int len = GetFieldLengthFromString(type);
                            d = (DataType)method.Invoke(null, new object[] { len });
                        }
                        else if (argumsCount == 2)
                        {
                            int scale = 0;
                            int precision = 0;
                            GetFieldPrecisionAndScaleFromString(type, ref precision, ref scale);
                            d = (DataType)method.Invoke(null, new object[] { scale, precision });
                        }
                        if (d != null)
                            return d;
                    }
                }
            }

            throw new Exception("Could not find mapping for type : " + type);
        }

        /// <summary>
        /// Applies the target's nullability, default and data type to the SMO column and calls
        /// Alter once if any of them differ. An existing default is left in place when the target
        /// has none. Default text is accepted as equal with one pair of parentheses around it.
        /// </summary>
        private void ModifyColumn(Column col, TableFieldStructure field)
        {
            StringBuilder sb = new StringBuilder();
            bool requiresAlter = false;

            if (col.Nullable != field.Nullable)
            {
                col.Nullable = field.Nullable;
                sb.AppendLine("Change column to nullable : " + col.Nullable);
                requiresAlter = true;
            }

            // The default is read as text.
            string newDefault = field.DefaultValue == null ? null : field.DefaultValue.ToString();
            if (!string.IsNullOrEmpty(newDefault))
            {
                if (col.DefaultConstraint != null)
                {
                    string oldDefault = col.DefaultConstraint.Text;
                    // check if has to modify
                    if (!(col.DefaultConstraint.Text == newDefault ||
                          col.DefaultConstraint.Text == string.Format("({0})", newDefault)
                         ))
                    {
                        col.DefaultConstraint.Text = newDefault;
                        sb.AppendLine("Change column default constraint text from  : " + oldDefault + " to " + col.DefaultConstraint.Text);
                        requiresAlter = true;
                    }
                }
                else
                {
                    col.AddDefaultConstraint();
                    col.DefaultConstraint.Text = newDefault;
                    sb.AppendLine("Add a column default constraint : " + col.DefaultConstraint.Text);
                    requiresAlter = true;
                }
            }

            DataType type = GetDataType(field.FieldType);
            DataType colType = col.DataType;
            // Types must agree in both name and SqlDataType before sizes are compared. For
            // example, target nvarchar(50) against stored nvarchar(100) differs in MaximumLength,
            // so the type is changed.
            bool checkPass = type.Name == colType.Name && type.SqlDataType == colType.SqlDataType;
            if (checkPass)
            {

                switch (type.SqlDataType)
                {
                    case SqlDataType.NChar:
                    case SqlDataType.NVarChar:
                    case SqlDataType.Char:
                    case SqlDataType.VarChar:
                    case SqlDataType.VarBinary:
                    case SqlDataType.Binary:
                        checkPass = type.MaximumLength == colType.MaximumLength;
                        break;
                    case SqlDataType.Decimal:
                    case SqlDataType.Numeric:
                        checkPass = type.NumericPrecision == colType.NumericPrecision &&
                            type.NumericScale == colType.NumericScale;
                        break;

                }
            }

            if (!checkPass)
            {
                col.DataType = GetDataType(field.FieldType);
                sb.AppendLine("Change column data type from " + colType.ToString() + " to " + field.FieldType);
                requiresAlter = true;
            }
           

            if (requiresAlter)
            {
                // Alter failures surface as FailedOperationException, which GetAlterScript catches
                // to switch to rename-and-re-add. An Exception from GetDataType for an unmapped
                // type is not of that type.
                col.Alter();
            }
        }

        /// <summary>
        /// Reports a change when uniqueness differs or the column sets differ in either direction.
        /// Column order and primary-key kind are not compared. Setting IsUnique here only changes
        /// the in-memory object, which the caller then drops.
        /// </summary>
        private bool HasIndexChanged(Index index, TableIndex ti)
        {
            bool requiresAlter = false;
            List<IndexedColumn> columnsToBeRemoved = new List<IndexedColumn>();
            List<string> fieldsToCheck = new List<string>(ti.Fields);

            if (index.IsUnique != ti.IndexIsUnique)
            {
                index.IsUnique = ti.IndexIsUnique;
                requiresAlter = true;
            }

            foreach (IndexedColumn col in index.IndexedColumns)
            {
                if (!fieldsToCheck.Contains(col.Name))
                {
                    requiresAlter = true;
                }
            }

            foreach (string field in fieldsToCheck)
            {
                if (!index.IndexedColumns.Contains(field))
                {
                    requiresAlter = true;
                }
            }
            return requiresAlter;
        }


        /// <summary>
        /// Brings an existing SMO index in line in place. It sets uniqueness, adds missing columns
        /// and removes extra ones, then calls Alter only if something changed. Extra columns are
        /// collected first and removed afterwards, so IndexedColumns is not changed while it is
        /// enumerated.
        /// </summary>
        private void ModifyIndex(Index index, TableIndex ti)
        {

            bool requiresAlter = false;
            List<IndexedColumn> columnsToBeRemoved = new List<IndexedColumn>();
            List<string> fieldsToCheck = new List<string>(ti.Fields);

            if (index.IsUnique != ti.IndexIsUnique)
            {
                index.IsUnique = ti.IndexIsUnique;
                requiresAlter = true;
            }

            foreach (IndexedColumn col in index.IndexedColumns)
            {
                if (!fieldsToCheck.Contains(col.Name))
                    columnsToBeRemoved.Add(col);
            }

            foreach (string field in fieldsToCheck)
            {
                if (!index.IndexedColumns.Contains(field))
                {
                    index.IndexedColumns.Add(new IndexedColumn(index, field));
                    requiresAlter = true;
                }
            }

            if (columnsToBeRemoved.Count > 0)
                requiresAlter = true;

            foreach (IndexedColumn col in columnsToBeRemoved)
            {
                index.IndexedColumns.Remove(col);
            }

            if (requiresAlter)
            {
                index.Alter();
            }
        }

        /// <summary>
        /// Returns the first run of digits, so "nvarchar(50)" gives 50. With no digits, Match.Value
        /// is empty, TryParse fails and 0 is returned. A run too large for Int32 also gives 0.
        /// </summary>
        private static int GetFieldLengthFromString(string type)
        {
            string pattern = @"\d+";
            RegexOptions options = (RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);

            Regex regex = new Regex(pattern, options);
            Match match = regex.Match(type, 0);
            int res = 0;
            if (match != null)
            {
                string val = match.Value;
                Int32.TryParse(val, out res);
            }
            return res;
        }

        /// <summary>
        /// Reads the first two digit runs, so "decimal(10,2)" gives precision 10 and scale 2. For
        /// "decimal(10)" the second match is unsuccessful, and TryParse on its empty value writes 0
        /// into scale. Any value the caller passed in is therefore overwritten.
        /// </summary>
        private static void GetFieldPrecisionAndScaleFromString(string type, ref int precision, ref int scale)
        {
            string pattern = @"\d+";
            RegexOptions options = (RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);

            Regex regex = new Regex(pattern, options);
            Match match = regex.Match(type, 0);
  
            if (match != null)
            {
                string val = match.Value;
                Int32.TryParse(val, out precision);
                Match match1 = match.NextMatch();
                if (match1 != null)
                {
                    Int32.TryParse(match1.Value, out scale);
                }
            }
        }

        /// <summary>
        /// Both tables must exist, or an Exception is thrown even when fix is false. When the named
        /// key is absent from ToTable and fix is set, the key is built on ToTable with column
        /// ToField referencing FromField of FromTable. It is then scripted with DriAll and run. An
        /// existing key with that name is not compared.
        /// </summary>
        public void CheckRelationship(string connectioString, TableRelationship r, bool fix)
        {
            Database db = GetDatabase(connectioString);
            Table fromTable = db.Tables[r.FromTable];
            Table toTable = db.Tables[r.ToTable];
            if (fromTable == null)
            {
                throw new Exception("Table : " + r.FromTable + " does not exist");
            }
            if (toTable == null)
            {
                throw new Exception("Table : " + r.ToTable + " does not exist");
            }
            ForeignKey fk = toTable.ForeignKeys[r.RelationshipName];
            if (fk == null && fix)
            {
                fk = new ForeignKey(toTable, r.RelationshipName);
                fk.ReferencedTable = fromTable.Name;
                fk.Columns.Add(new ForeignKeyColumn(fk, r.ToField, r.FromField));
                if (r.CacadingDelete)
                {
                    fk.DeleteAction = ForeignKeyAction.Cascade;
                }
                else
                {
                    fk.DeleteAction = ForeignKeyAction.NoAction;
                }
                // The key is added to the in-memory collection only so that it can be scripted.
                // Creation happens through the executed script.
                toTable.ForeignKeys.Add(fk);

                ScriptingOptions opt = new ScriptingOptions();
                opt.DriAll = true;
                StringCollection sqlCommands = fk.Script(opt);
                foreach (string sqlCommand in sqlCommands)
                {
                    db.ExecuteNonQuery(sqlCommand);
                }

            }
        }

        /// <summary>
        /// Lists foreign key names whose parent is FromTable. If the relationship name is missing
        /// and fix is set, it adds a key on FromTable.FromField referencing ToTable.ToField, with
        /// ON DELETE CASCADE when requested. Names are compared case-sensitively, and an existing
        /// key is not compared.
        /// </summary>
        public void CheckRelationshipNative(string connectioString, TableRelationship r, bool fix)
        {
            ServerInfoNative db = GetDatabaseNative(connectioString);

            DataSet ds = db.ExecuteWithResults(
                "select fkeys.name from sysobjects fkeys inner join sysobjects tables on fkeys.parent_obj = tables.id " + 
                "where tables.name = @tableName and tables.type = 'U' and fkeys.type = 'F'",
                new SqlParameter("@tableName", (object)r.FromTable ?? DBNull.Value));
            StringCollection relNames = new StringCollection();
            foreach (DataRow dr in ds.Tables[0].Rows)
                relNames.Add((string)dr.ItemArray[0]);

            if (!relNames.Contains(r.RelationshipName) && fix)
            {
                // Add
                string sqlCommand = string.Format("ALTER TABLE [{0}] ADD CONSTRAINT [{1}] FOREIGN KEY ([{2}]) REFERENCES [{3}] ([{4}])",
                    r.FromTable, r.RelationshipName, r.FromField, r.ToTable, r.ToField);
                if (r.CacadingDelete)
                    sqlCommand += " ON DELETE CASCADE";

                db.ExecuteNonQuery(sqlCommand);
            }
                
           

        }

        /// <summary>
        /// Delegates to the shared converter factory instance, which chooses the converter for the
        /// given type.
        /// </summary>
        public IRelationalMappingFieldConverter GetMappingConverter(Type t)
        {
            return RelationalMappingConverterFactory.GetInstance().GetTypeConverter(t);
        }

    }
}
