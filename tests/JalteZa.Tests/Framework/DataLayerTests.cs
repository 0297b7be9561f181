/*
 * Exercises the entity data layer against a temporary SQLite file. A provider derived from
 * SqlServerDAL keeps its query building and null rules while creating SQLite connections and
 * parameters. Fixture setup feeds a DataAccessConfiguration section to its handler, registers the
 * "local" instance for the current thread, and creates the Person table. Each test starts from an
 * empty table. The tests cover insert, update, select, delete and batched query lists, the column
 * null value, the errors raised for bad queries, and custom values on a connection instance.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Threading;
using System.Xml;
using JalteZa.Framework.DataLayer;
using JalteZa.Framework.DataLayer.SqlServer;
using Mono.Data.Sqlite;
using NUnit.Framework;

namespace JalteZa.Tests.Framework
{
    /// <summary>
    /// Test-only ADO.NET provider: SQLite (Mono.Data.Sqlite) where SQL Server can't run. It keeps
    /// SqlServerDAL's quoting, parameter names and null rules, and only swaps the ADO.NET classes.
    /// </summary>
    public class SqliteTestDAL : SqlServerDAL
    {
        public override IDbConnection CreateConnection()
        {
            // Uses the connection string of the instance registered for the calling thread, so
            // InstanceManager.Register must run on this thread first.
            return new SqliteConnection(InstanceManager.GetInstance(Thread.CurrentThread).ConnectionString);
        }

        public override IDataParameter CreateParameter(string name, Type type, object value, object nullValue)
        {
            // The base builds a SqlParameter, applying the name and null-value rules. Only its
            // final name and value are copied into the SQLite parameter.
            SqlParameter p = (SqlParameter)base.CreateParameter(name, type, value, nullValue);
            return new SqliteParameter(p.ParameterName, p.Value);
        }

        public override object GetValueFromDataReader(IDataReader reader, Type type, string fieldName, object nullValue)
        {
            int i = reader.GetOrdinal(fieldName);
            // A database NULL comes back as the column's null value, for example -1 for Age.
            if (reader.IsDBNull(i)) return nullValue;
            // Converts to the requested type, so an integer stored wider than int is read back as
            // the int the entity expects.
            return Convert.ChangeType(reader.GetValue(i), type);
        }

        public override IDbTransaction CreateTransaction(IsolationLevel isolationLevel, string transactionName)
        {
            // Opens a new connection for each transaction.
            IDbConnection connection = CreateConnection();
            connection.Open();
            return connection.BeginTransaction(isolationLevel);
        }
    }

    public class Person : EntityBase
    {
        public Person()
        {
            TableName = "Person";
            // Id and Age use -1 as their null value, while Name uses null.
            SetIdProperty("Id", typeof(int), -1);
            AddProperty("Name", typeof(string), null);
            AddProperty("Age", typeof(int), -1);
        }
    }

    public class PortConnectionInstance : ConnectionInstance
    {
        public int Port
        {
            // Reads the "Port" custom value as an int, with 0 as the default.
            get { return GetCustomValue("Port", 0); }
        }
    }

    [TestFixture]
    public class DataLayerTests
    {
        private string dbFile;

        [TestFixtureSetUp]
        public void Configure()
        {
            // A fresh file name per run ("N" gives 32 hex digits without dashes), deleted in
            // CleanUp.
            dbFile = Path.Combine(Path.GetTempPath(), "jaltezadal-" + Guid.NewGuid().ToString("N") + ".db");
            // The <DataAccessConfiguration> section of an application's config file, handed to its
            // section handler the way the configuration system does.
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(
                "<DataAccessConfiguration>" +
                "  <ConnectionInstance>" +
                "    <add key=\"Name\" value=\"local\"/>" +
                "    <add key=\"ConnectionString\" value=\"Data Source=" + dbFile + "\"/>" +
                "  </ConnectionInstance>" +
                "  <ConnectionInstance>" +
                "    <add key=\"Name\" value=\"cube\"/>" +
                "    <add key=\"Type\" value=\"olap\"/>" +
                "  </ConnectionInstance>" +
                "  <add key=\"DataProvider\" value=\"JalteZa.Tests.Framework.SqliteTestDAL, JalteZa.Tests\"/>" +
                "  <add key=\"DefaultConnectionInstance\" value=\"local\"/>" +
                "</DataAccessConfiguration>");
            IConfigurationSectionHandler handler = new DataAccessConfigurator();
            // Parent and context are null, as when the section has no parent configuration.
            handler.Create(null, null, doc.DocumentElement);

            // Binds the current thread to "local" before the table is created through DALFactory.
            InstanceManager.Register("local");
            DALFactory.ExecuteNonQueryTransactionLess("CREATE TABLE Person (Id INTEGER PRIMARY KEY, Name TEXT, Age INTEGER)", null);
        }

        [TestFixtureTearDown]
        public void CleanUp()
        {
            InstanceManager.UnRegister();
            File.Delete(dbFile);
        }

        [SetUp]
        public void EmptyTable()
        {
            // Runs before every test, so each one can reuse IDs 1, 2 and so on.
            DALFactory.ExecuteNonQueryTransactionLess("DELETE FROM Person", null);
        }

        private static Person NewPerson(int id, string name, int age)
        {
            Person p = new Person();
            p["Id"] = id;
            p["Name"] = name;
            p["Age"] = age;
            return p;
        }

        private static SearchCriteria Where(string column, Type type, object nullValue, object value)
        {
            SearchCriteria criteria = new SearchCriteria();
            criteria.SubSearchCriterias.Add(new SearchCriteriaInfo(new ColumnInfo("Person", column, type, nullValue), SearchCriteriaInfoOperator.Equal, value));
            return criteria;
        }

        [Test]
        public void EntitiesAreStoredUpdatedSelectedAndDeleted()
        {
            Assert.AreEqual("JalteZa.Tests.Framework.SqliteTestDAL, JalteZa.Tests", DataAccessConfigurator.DataProvider);
            Assert.AreEqual(ConnectionContextType.OLAP, DataAccessConfigurator.GetConnectionInstance("cube").ContextType);
            Assert.AreEqual(1, NewPerson(1, "Ann", 30).AddToDatabase());
            Assert.AreEqual(1, NewPerson(2, "Bob", 40).AddToDatabase());

            Person ann = DALProxy.ExecuteQuerySingleRecord<Person>("Person", Where("Name", typeof(string), null, "Ann"));
            Assert.AreEqual(1, ann["Id"]);
            Assert.AreEqual(30, ann["Age"]);

            ann["Age"] = 31;
            Assert.AreEqual(1, ann.UpdateInDatabase());

            // Two conditions joined with Or select both rows.
            SearchCriteria either = Where("Name", typeof(string), null, "Ann");
            // Equal | GreaterThan acts as "Age >= 40", and Or joins it to Name = 'Ann'. With Ann
            // (31) and Bob (40) in the table, both rows match, giving 2.
            either.SubSearchCriterias.Add(new SearchCriteriaInfo(new ColumnInfo("Person", "Age", typeof(int), -1), SearchCriteriaInfoOperator.Equal | SearchCriteriaInfoOperator.GreaterThan, 40));
            either.Operator = SearchCriteriaOperator.Or;
            Person[] people = (Person[])DALProxy.ExecuteQueryMultiRecord(DALProxy.BuildSelectQuery("Person", typeof(Person), either));
            Assert.AreEqual(2, people.Length);
            Assert.AreEqual(31, DALProxy.ExecuteQuerySingleRecord<Person>("Person", Where("Id", typeof(int), -1, 1))["Age"]);

            // A list of queries runs in one transaction.
            DatabaseQueryList list = new DatabaseQueryList();
            list.Add(DALProxy.BuildInsertQuery(NewPerson(3, "Cy", 50)));
            list.Add(DALProxy.BuildDeleteQuery(ann));
            // Each entry gives its affected row count: 1 for inserting Cy and 1 for deleting Ann.
            // That leaves Bob and Cy, the 2 rows counted next.
            CollectionAssert.AreEqual(new int[] { 1, 1 }, DALProxy.ExecuteQueryList(list));

            people = (Person[])DALProxy.ExecuteQueryMultiRecord(DALProxy.BuildSelectQuery("Person", typeof(Person), null));
            Assert.AreEqual(2, people.Length);

            // A null entry is a gap in the batch and counts as zero rows.
            list = new DatabaseQueryList();
            list.Add(null);
            list.Add(DALProxy.BuildInsertQuery(NewPerson(4, "Di", 60)));
            CollectionAssert.AreEqual(new int[] { 0, 1 }, DALProxy.ExecuteQueryList(list));
        }

        [Test]
        public void NullSentinelIsStoredAsNullAndFoundByIsNull()
        {
            // Age -1 is the column's null value: it goes in as NULL, and a search for -1 becomes
            // "Age is null".
            NewPerson(1, "Ann", -1).AddToDatabase();
            Person ann = DALProxy.ExecuteQuerySingleRecord<Person>("Person", Where("Age", typeof(int), -1, -1));
            Assert.AreEqual("Ann", ann["Name"]);
            // The SQL Server provider's own parameter shows the same rule: -1 with null value -1
            // becomes DBNull.
            Assert.AreEqual(DBNull.Value, new SqlServerDAL().CreateParameter("@Age", typeof(int), -1, -1).Value);
        }

        [Test]
        public void FailedQueriesRaiseDataLayerException()
        {
            try
            {
                // No matching row raises DataLayerException instead of returning null.
                DALProxy.ExecuteQuerySingleRecord<Person>("Person", Where("Name", typeof(string), null, "Nobody"));
                Assert.Fail("no exception");
            }
            catch (DataLayerException e)
            {
                StringAssert.StartsWith("Could not find [Person]", e.Message);
            }

            // A delete without criteria would remove every row and is refused.
            try
            {
                DALProxy.ExecuteQueryNonQuery(DALProxy.BuildDeleteQuery(new Person(), null));
                Assert.Fail("no exception");
            }
            catch (DataLayerException e)
            {
                // The refusal is raised as a DataLayerException and comes back wrapped as the
                // inner exception of another DataLayerException.
                Assert.IsInstanceOf(typeof(DataLayerException), e.InnerException);
                StringAssert.Contains("You can't delete all records", e.InnerException.Message);
            }

            DatabaseQueryList list = new DatabaseQueryList();
            list.Add(DALProxy.BuildSelectQuery("Person", typeof(Person), null));
            // A select placed in a query list is refused with DataLayerException.
            Assert.Throws<DataLayerException>(delegate { DALProxy.ExecuteQueryList(list); });

            // Several conditions need an operator to join them.
            SearchCriteria two = Where("Name", typeof(string), null, "Ann");
            two.SubSearchCriterias.Add(new SearchCriteriaInfo(new ColumnInfo("Person", "Age", typeof(int), -1), SearchCriteriaInfoOperator.Equal, 3));
            // The criteria's Operator is never set here, and the test expects that to throw.
            Assert.Throws<DataLayerException>(delegate { DALProxy.ExecuteQueryMultiRecord(DALProxy.BuildSelectQuery("Person", typeof(Person), two)); });
        }

        [Test]
        public void CustomValuesSetWithMixedCaseKeysAreFound()
        {
            PortConnectionInstance instance = new PortConnectionInstance();
            instance.CustomValues = new KeyValuePair<string, string>[] { new KeyValuePair<string, string>("Port", "5432") };
            // The string value "5432" is converted to the int 5432.
            Assert.AreEqual(5432, instance.Port);
        }
    }
}
