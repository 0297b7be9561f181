/*
 * Runs the shared transactional exchange tests from the base class against a SQL-backed exchange
 * built from one SqlExchangeConfiguration. The database is an .mdf file in the current directory,
 * attached through a SQL Express user instance. Fixture setup reuses the teardown, so both message
 * tables are emptied before the tests and again after them. Each read of the exchange property
 * creates a new exchange under a unique name.
 */
using System;
using System.Data.SqlClient;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Messaging;
using JalteZa.Framework;
using JalteZa.Framework.Loader;
using JalteZa.Framework.Translation;
using NUnit.Framework;

namespace JalteZa.Core.Messaging
{
    [TestFixture]
    [Category("SqlServer")]
    public class TestSqlExchange : TestTransactionalMessageExchange
    {
        /// <summary>
        /// Built once per fixture instance. Teardown uses it for the table names, and the exchange
        /// property uses it as the factory.
        /// </summary>
        private SqlExchangeConfiguration config;

        public TestSqlExchange()
        {
            config = new SqlExchangeConfiguration();
            config.ConnectionString = ConnectionString;
        }

        #region ConnectionString

        private static string ConnectionString
        {
            get
            {
                // The current directory plus a separator is put in front of the file name. The
                // .mdf file is expected next to the test's working directory.
                return string.Format("Data Source=.\\SQLEXPRESS;AttachDbFilename={0}TransactionalMessageQueue.mdf;Integrated Security=True;User Instance=True",
                    System.Environment.CurrentDirectory + System.IO.Path.DirectorySeparatorChar);

            }
        }

        #endregion

        #region FixtureSetup

        [TestFixtureSetUp]
        public void FixtureSetUp()
        {
            // Setup calls teardown so that rows left by an earlier run are deleted before the
            // tests start.
            FixtureTearDown();
        }

        #endregion

        #region FixtureTearDown

        [TestFixtureTearDown]
        public void FixtureTearDown()
        {
            using (SqlConnection con = new SqlConnection(ConnectionString))
            {
                con.Open();
                // The message properties table is emptied before the messages table. Both commands
                // run on the same open connection.
                SqlCommand command = new SqlCommand("DELETE FROM " + config.MessagePropertiesTableName, con);
                try
                {
                    command.ExecuteNonQuery();
                }
                finally
                {
                    if (command != null)
                    {
                        ((IDisposable)(command)).Dispose();
                    }
                }
                // The command variable is reused for the second statement after the first command
                // is disposed.
                command = new SqlCommand("DELETE FROM " + config.MessagesTableName, con);
                try
                {
                    command.ExecuteNonQuery();
                }
                finally
                {
                    if (command != null)
                    {
                        ((IDisposable)(command)).Dispose();
                    }
                }
            }
        }

        #endregion

        #region TransactionalMessageExchange

        public override ITransactionalMessageExchange TransactionalMessageExchange
        {
            get
            {
                // The GUID suffix gives every exchange a distinct name, e.g. "SqlQueue" followed
                // by 36 GUID characters. The result is null if the created target does not
                // implement ITransactionalMessageExchange.
                return config.Create("SqlQueue" + Guid.NewGuid().ToString()) as ITransactionalMessageExchange;
            }
        }

        #endregion

    }
}
