/*
 * Exercises the SQL Server relational mapping driver against tempdb on the local SQL Express
 * instance. It builds table definitions in memory, drops any table already carrying that name, and
 * has the driver check each definition with fix set to true. It then edits the same definitions
 * step by step and checks again after each step: indexes are removed, field types, nullability and
 * defaults are altered, a field is dropped and one added, and the indexes are restored. It ends by
 * checking a relationship between the two tables. Both driver methods are reached through private
 * delegates bound to one driver instance. The test holds no assertions, so it passes unless a call
 * throws.
 */
using System;
using System.Collections.Generic;
using Jalteza.Framework.DatabaseDrivers.Sql;
using NUnit.Framework;
using System.Runtime.Serialization.Formatters.Soap;
using JalteZa.Core.Data;

namespace JalteZa.Core.Messaging.Implementations
{
    /// <summary>
    /// Tagged "SqlServer" so the fixture can be left out of runs where no SQL Server instance is
    /// reachable.
    /// </summary>
    [TestFixture]
    [Category("SqlServer")]
    public class TestSqlRelationalMappingDriverInfo
    {
        /// <summary>
        /// Match the signatures of the driver's CheckTableStructureNative and
        /// CheckRelationshipNative, so both can be bound as method groups.
        /// </summary>
        private delegate void CheckTableDelegate(string connectionString, TableStructure t, bool fix);
        private delegate void CheckRelationshipDelegate(string connectioString, TableRelationship r, bool fix);

        [Test]
        public void TestSqlAll()
        {
            // The default Debug listeners are replaced by one that writes to the console, with
            // AutoFlush on. Debug output then appears in the test runner's output as it is
            // written.
            System.Diagnostics.TextWriterTraceListener listener = new System.Diagnostics.TextWriterTraceListener(Console.Out);
            System.Diagnostics.Debug.Listeners.Clear();
            System.Diagnostics.Debug.Listeners.Add(listener);
            System.Diagnostics.Debug.AutoFlush = true;
            SqlRelationalMappingDriverInfo info = new SqlRelationalMappingDriverInfo();
            string connectionString = "Data Source=(local)\\SQLEXPRESS;Initial Catalog=tempdb;Integrated Security=SSPI;";
            // Each call through these delegates runs on the same driver instance created above.
            CheckTableDelegate checkTableDelegate = info.CheckTableStructureNative;
            CheckRelationshipDelegate checkRelationshipDelegate = info.CheckRelationshipNative;

            TableStructure table = new TableStructure();
            table.Fields.Add(new TableStructure.TableFieldStructure("id", "int", false, ""));
            table.Fields.Add(new TableStructure.TableFieldStructure("name", "varchar(40)", false, "''"));
            table.Fields.Add(new TableStructure.TableFieldStructure("sn", "char(6)", false, "'000000'"));
            table.Fields.Add(new TableStructure.TableFieldStructure("gen", "char", false, "'M'"));
            table.Fields.Add(new TableStructure.TableFieldStructure("gen_t", "varchar", true, ""));
            table.Fields.Add(new TableStructure.TableFieldStructure("description", "text", true, ""));
            table.Fields.Add(new TableStructure.TableFieldStructure("bdate", "datetime", true, ""));
            table.Fields.Add(new TableStructure.TableFieldStructure("quantity", "decimal", true, ""));
            table.Fields.Add(new TableStructure.TableFieldStructure("quantity2", "decimal(15,3)", true, ""));
            table.Fields.Add(new TableStructure.TableFieldStructure("depid", "smallint", false, ""));
            table.Fields.Add(new TableStructure.TableFieldStructure("checked", "bit", false, "0"));
            // Field names must match entries in Fields. The last argument marks the index as
            // unique.
            table.Indexes.Add(new TableStructure.TableIndex("prkey1", new string[] { "id" }, true));
            // Indexes[0] is the primary key. It is the only index set primary on this table.
            table.Indexes[0].IndexIsPrimary = true;
            table.Indexes.Add(new TableStructure.TableIndex("uqkey1", new string[] { "name", "sn", "gen", "depid" }, true));
            table.Indexes.Add(new TableStructure.TableIndex("idxkey1", new string[] { "bdate", "quantity" }, false));
            table.TableName = "test_table";
            // Any earlier copy is dropped first, so the check starts from a missing table.
            myDropTable(connectionString, table.TableName);
            checkTableDelegate(connectionString, table, true);

            // Renaming the table and all three indexes and checking again builds a second table.
            // "test_table" is left in place, and every later step works on "test_table_new".
            table.TableName = "test_table_new";
            table.Indexes[0].IndexName = "prkey1_new";
            table.Indexes[1].IndexName = "uqkey1_new";
            table.Indexes[2].IndexName = "idxkey1_new";
            myDropTable(connectionString, table.TableName);
            checkTableDelegate(connectionString, table, true);

            // The id here is smallint, the same type as depid in the first table, which the
            // relationship at the end links to it.
            TableStructure table2 = new TableStructure();
            table2.Fields.Add(new TableStructure.TableFieldStructure("id", "smallint", false, ""));
            table2.Fields.Add(new TableStructure.TableFieldStructure("name", "varchar(100)", false, "''"));
            table2.Fields.Add(new TableStructure.TableFieldStructure("secid", "int", false, ""));
            table2.Indexes.Add(new TableStructure.TableIndex("prkey2", new string[] { "id" }, true));
            table2.Indexes[0].IndexIsPrimary = true;
            table2.TableName = "test_table_rel";
            myDropTable(connectionString, table2.TableName);
            checkTableDelegate(connectionString, table2, true);

            table2.TableName = "test_table_rel_new";
            table2.Indexes[0].IndexName = "prkey2_new";
            myDropTable(connectionString, table2.TableName);
            checkTableDelegate(connectionString, table2, true);

            //test drop index

            TableStructure.TableIndex[] indexes = table.Indexes.ToArray();
            // The indexes are saved in an array before the list is cleared. The check then runs
            // against a definition with no indexes, and the saved indexes are added back later.
            table.Indexes.Clear();
            checkTableDelegate(connectionString, table, true);

            //test fields alter
            table.Fields[0].FieldType = "smallint";
            // The field indexes refer to the original order: 0 id, 1 name, 2 sn, 3 gen, 4 gen_t, 7
            // quantity, 8 quantity2. These edits must come before RemoveAt(5). After that call,
            // quantity would sit at 6 and quantity2 at 7.
            table.Fields[1].FieldType = "nvarchar(40)";
            table.Fields[2].FieldType = "char(8)";
            table.Fields[3].FieldType = "nchar";
            table.Fields[3].Nullable = true;
            table.Fields[4].Nullable = false;
            table.Fields[7].Nullable = false;
            table.Fields[7].FieldType = "decimal(14,2)";
            table.Fields[7].DefaultValue = "12.5";
            table.Fields[8].Nullable = false;
            // Removes "description", at index 5. "addition" is then appended as the last field.
            table.Fields.RemoveAt(5);
            table.Fields.Add(new TableStructure.TableFieldStructure("addition", "int", false, "23"));
            checkTableDelegate(connectionString, table, true);

            //test add index
            table.Indexes.AddRange(indexes);
            // Restores the three indexes under their "_new" names.
            checkTableDelegate(connectionString, table, true);

            //aleter table 2
            indexes = table2.Indexes.ToArray();
            // Table 2 goes through the same cycle: its indexes are cleared, its name field becomes
            // nvarchar(200) with default 'asdf', and then its indexes are restored. Each state is
            // checked on its own.
            table2.Indexes.Clear();
            checkTableDelegate(connectionString, table2, true);
            table2.Fields[1].FieldType = "nvarchar(200)";
            table2.Fields[1].DefaultValue = "'asdf'";
            checkTableDelegate(connectionString, table2, true);
            table2.Indexes.AddRange(indexes);
            checkTableDelegate(connectionString, table2, true);

            //test exising relationship
            TableRelationship rel;
            // Links depid in "test_table_new" to id in "test_table_rel_new". Both columns are
            // smallint at this point.
            rel = new TableRelationship("test_rel", table.TableName, table2.TableName, "depid", "id", false);
            checkRelationshipDelegate(connectionString, rel, true);

        }

        /// <summary>
        /// The table name is appended directly to the DROP TABLE text.
        /// </summary>
        private void myDropTable(string connStr, string tablename)
        {
            // Every exception is swallowed. A table that doesn't exist yet, or a failed
            // connection, does not stop the test here.
            try
            {
                using (System.Data.SqlClient.SqlConnection sqlConnection = new System.Data.SqlClient.SqlConnection(connStr))
                {
                    System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand("DROP TABLE " + tablename, sqlConnection);
                    sqlConnection.Open();
                    sqlCommand.ExecuteNonQuery();
                    sqlConnection.Close();
                }
            }
            catch
            {; }
        }
    }
}
