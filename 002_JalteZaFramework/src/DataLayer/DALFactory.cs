/*
 * Runs SQL against whichever IDAL provider the configuration names, either inside named
 * transactions or on a fresh connection per call. GetDAL builds the provider once by reflection
 * from a "TypeName, AssemblyName" setting and caches it for every later call. Named transactions
 * live in a shared table keyed by name: GetUniqueTransactionName can reserve a name,
 * CreateTransaction stores the provider's transaction under it, the query methods run on that
 * transaction's connection, and CommitTransaction or RollbackTransaction removes the entry and
 * closes the connection. Query results become objects of a caller-given type, each built by
 * passing the open IDataReader to that type's constructor.
 */
namespace JalteZa.Framework.DataLayer
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Reflection;
    using System.Collections.Specialized;

	/// <summary>
	/// Data Access Object (DAO) Factory for creation of DAL implementations.
	/// DAL objects are implemented as Separated Interfaces, hence 
	/// it's necessary to implement a factory to abstract the actual concrete 
	/// type being used for DAL implementation. This DalFactory loosely couples 
	/// the application to the chosen DAL implementation type.
	/// </summary>
	public sealed class DALFactory
	{

		/// <summary>
		/// This method uses reflection to dynamically instantiate a DAL 
		/// object based on the app.config settings.
		/// </summary>
		/// <returns>A concrete DAL object.</returns>
		public static IDAL GetDAL()
		{
            // Once a provider has been created it is returned as is, so the configuration is read
            // only on the first call that succeeds.
            if (_dal != null)
            {
                return _dal;
            }
            else
            {
                string dataProvider = DataAccessConfigurator.DataProvider;
                if (dataProvider == null || dataProvider.Length == 0)
                {
                    throw new InvalidOperationException("Data provider not specified.");
                }
                else
                {
                    // The setting must hold exactly one comma, as in "Ns.SqlDal, Asm", which gives
                    // type name "Ns.SqlDal" and assembly name "Asm"; zero commas or more than one
                    // is rejected.
                    string[] providerInfo = dataProvider.Split(new char[] { ',' });
                    if (providerInfo.Length != 2)
                    {
                        throw new InvalidOperationException("Data provider format is invalid.");
                    }
                    else
                    {
                        string providerAssemblyName = providerInfo[1].Trim();
                        string providerTypeName = providerInfo[0].Trim();
                        try
                        {
                            // Check first if the current AppDomain is loaded with required assembly,
                            // then try to load it using its partial name.
                            Assembly providerAssembly = null;
                            // A loaded assembly's FullName looks like "Asm, Version=...,
                            // Culture=..., PublicKeyToken=...", so searching it for the name
                            // followed by a comma finds the assembly already in the AppDomain.
                            foreach (Assembly tmpAssembly in AppDomain.CurrentDomain.GetAssemblies())
                            {
                                if (tmpAssembly.FullName.IndexOf(providerAssemblyName + ",") != -1)
                                {
                                    providerAssembly = tmpAssembly;
                                    break;
                                }
                            }
                            if (providerAssembly == null)
                            {
                                // Loading by partial name is only tried when no loaded assembly
                                // matched.
                                providerAssembly = Assembly.LoadWithPartialName(providerAssemblyName);
                            }
                            if (providerAssembly == null)
                            {
                                throw new InvalidOperationException(
                                    string.Format(
                                        "Assembly with name '{0}' could not be resolved.",
                                        providerAssemblyName
                                    )
                                );
                            }
                            else
                            {
                                // If the type name is not found, GetType returns null and
                                // CreateInstance throws; a type that does not implement IDAL fails
                                // at the cast. Both end in the catch below.
                                Type providerType = providerAssembly.GetType(providerTypeName);
                                _dal = (IDAL)Activator.CreateInstance(providerType);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Every failure inside the try, including the unresolved-assembly
                            // exception thrown just above, surfaces with this one message; the
                            // cause is kept as the inner exception.
                            throw new InvalidOperationException("Data provider type not found.", ex);
                        }
                    }
                }

                // Calling itself again now returns the freshly cached _dal through the first
                // branch.
                return GetDAL();
            }
		} // GetDAL

        /// <summary>
        /// Stores a new provider transaction under the given name. A name that already holds a live
        /// transaction is rejected, while a name reserved by GetUniqueTransactionName is filled in
        /// with the real transaction.
        /// </summary>
        public static void CreateTransaction(IsolationLevel isolationLevel, string transactionName)
        {
            Global.LogInfo(typeof(DALFactory), "Creating transaction: '{0}', isolation level: {1}.", transactionName, isolationLevel);

            lock (ht)
            {
                if (ht.ContainsKey(transactionName))
                {
                    object o = ht[transactionName];
                    // Any other value stored under the name is the placeholder left by
                    // GetUniqueTransactionName, so it is overwritten instead of being treated as a
                    // duplicate.
                    if (o is IDbTransaction)
                    {
                        // Transakcija vec postoji
                        throw new DataLayerException("There already is a transaction with the same name ('{0}').", transactionName);
                    }
                    ht[transactionName] = GetDAL().CreateTransaction(isolationLevel, transactionName);
                }
                else
                {
                    // Prosledi ime, u slucaju da provider koristi save pointe.
                    ht.Add(transactionName, GetDAL().CreateTransaction(isolationLevel, transactionName));
                }
            }

            Global.LogInfo(typeof(DALFactory), "Transaction '{0}' created.", transactionName);
        }

        public static void CreateTransaction(string transactionName)
        {
            // Podrazumevani nivo izolacije, pogledati DAL.
            CreateTransaction(IsolationLevel.ReadCommitted, transactionName);
        }

        /// <summary>
        /// Commits the named transaction and then closes and disposes both the transaction and its
        /// connection; an unknown name raises DataLayerException.
        /// </summary>
        public static void CommitTransaction(string transactionName)
        {
            Global.LogInfo(typeof(DALFactory), "Committing transaction: '{0}'.", transactionName);

            lock (ht)
            {
            if (ht.ContainsKey(transactionName))
            {
                IDbTransaction trans = ht[transactionName] as IDbTransaction;
                // The entry is removed before Commit, so the name is free again even if Commit
                // throws.
                ht.Remove(transactionName);
                // The connection is taken before Commit so the finally block can still close and
                // dispose it when Commit fails.
                IDbConnection dbConn = trans.Connection;
                try
                {
                    trans.Commit();
                }
                finally
                {
                    // Closing only a connection that is not already closed, and disposing it
                    // afterwards, ends the connection that CreateTransaction opened for this
                    // transaction.
                    if (dbConn.State != ConnectionState.Closed)
                    {
                        dbConn.Close();
                    }
                    dbConn.Dispose();
                    trans.Dispose();
                }
            }
            else
            {
                throw new DataLayerException("Transaction '{0}' not found.", transactionName);
            }
            }

            Global.LogInfo(typeof(DALFactory), "Transaction '{0}' commited.", transactionName);
        }

        /// <summary>
        /// Mirrors CommitTransaction but calls Rollback: the entry is removed first, and the
        /// connection and transaction are released in the finally block whatever Rollback does.
        /// </summary>
        public static void RollbackTransaction(string transactionName)
        {
            Global.LogInfo(typeof(DALFactory), "Rolling back transaction: '{0}'.", transactionName);

            lock (ht)
            {
            if (ht.ContainsKey(transactionName))
            {
                IDbTransaction trans = ht[transactionName] as IDbTransaction;
                ht.Remove(transactionName);
                IDbConnection dbConn = trans.Connection;
                try
                {
                    trans.Rollback();
                }
                finally
                {
                    if (dbConn.State != ConnectionState.Closed)
                    {
                        dbConn.Close();
                    }
                    dbConn.Dispose();
                    trans.Dispose();
                }
            }
            else
            {
                throw new DataLayerException("Transaction '{0}' not found.", transactionName);
            }
            }

            Global.LogInfo(typeof(DALFactory), "Transaction '{0}' rolled back.", transactionName);
        }



        /// <summary>
        /// Builds the debug text for a parameter list, one "Name = 'value'" line per parameter
        /// joined by new lines. A null or empty array gives an empty string, and a null value shows
        /// as ''.
        /// </summary>
        internal static string GetParametersInfo(IDataParameter[] sqlParams)
        {
            StringCollection res = new StringCollection();
            if (sqlParams != null && sqlParams.Length > 0)
            {
                foreach (IDataParameter param in sqlParams)
                {
                    string v = string.Empty;
                    if (param.Value != null && param.Value.GetType().IsEnum)
                    {
                        // Enum values are shown by name and in hex, so a value named Active with
                        // underlying int 2 prints as "Active: 00000002".
                        v = string.Format("{0}: {0:X}", param.Value);
                    }
                    else if (param.Value != null)
                    {
                        v = param.Value.ToString();
                    }
                    res.Add(string.Format("{0} = '{1}'", param.ParameterName, v));
                }
            }
            // StringCollection has no Join of its own, so it is copied into an array for
            // string.Join.
            string[] s = new string[res.Count];
            res.CopyTo(s, 0);
            return string.Join(Environment.NewLine, s);
        }

		/// <summary>
		/// Runs a query on the named transaction's connection and turns each row into an
		/// elementType instance. The connection is neither opened nor closed here, because it
		/// belongs to the transaction until commit or rollback.
		/// </summary>
		private static Array PrivateExecuteQueryMultipleRecords(string transactionName, string sqlQuery, IDataParameter[] sqlParams, Type elementType)
		{
			ConstructorInfo ci = null;
			try
			{
				// elementType must have a public constructor taking a single IDataReader. A
				// missing constructor, or a null elementType, is reported as
				// InvalidOperationException before any database work starts.
				ci = elementType.GetConstructor(new Type[1] {typeof(IDataReader)});
				if (ci == null)
				{
					throw new Exception(Translation.Translate.This("Constructor info not found."));
				}
			}
			catch (Exception ex)
			{
				throw new InvalidOperationException(
					Translation.Translate.This("Constructor info not found."),
					ex
				);
			}

			// An unknown transaction name throws here, outside the try, so it reaches the caller
			// as the lookup's own DataLayerException.
			IDbConnection dbConn = GetConnectionForTransaction(transactionName);

			try
			{
                IDbCommand dbComm = dbConn.CreateCommand();
				dbComm.CommandType = CommandType.Text;
				dbComm.CommandText = sqlQuery;
				dbComm.Transaction = GetTransaction(transactionName);
                dbComm.CommandTimeout = DataAccessConfigurator.DatabaseTimeout;

				if (sqlParams != null && sqlParams.Length > 0)
				{
					foreach (IDataParameter param in sqlParams)
					{
						dbComm.Parameters.Add(param);
					}
				}

				// Holds the records loaded from database.
                ArrayList users = new ArrayList();
                IDataReader dataReader = dbComm.ExecuteReader();
                while (dataReader.Read())
                {
                    // The constructor receives the reader positioned on the current row and must
                    // read its fields before the next Read call moves it on.
                    users.Add(ci.Invoke(new object[1] { dataReader }));
                }
                dataReader.Close();

                // ToArray(elementType) gives a strongly typed array, so callers can cast the
                // result to elementType[]; no rows give an empty array.
                return users.ToArray(elementType);
            }
            catch (Exception ex)
            {
                // Any failure while building or running the command is wrapped in
                // DataLayerException with the original as the inner exception.
                throw new DataLayerException(ex, "Error executing sql query.", ex);
            }
        } // PrivateExecuteQueryMultipleRecords

        /// <summary>
        /// Same row-to-object mapping as the transactional version, but on a new connection that
        /// this method opens and always closes and disposes.
        /// </summary>
        private static Array PrivateExecuteQueryMultipleRecordsTransactionLess(string sqlQuery, IDataParameter[] sqlParams, Type elementType)
        {
            ConstructorInfo ci = null;
            try
            {
                ci = elementType.GetConstructor(new Type[1] { typeof(IDataReader) });
                if (ci == null)
                {
                    throw new Exception(Translation.Translate.This("Constructor info not found."));
                }
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(
                    Translation.Translate.This("Constructor info not found."),
                    ex
                );
            }

            IDbConnection dbConn = GetDAL().CreateConnection();

            try
            {
                IDbCommand dbComm = dbConn.CreateCommand();
                dbComm.CommandType = CommandType.Text;
                dbComm.CommandText = sqlQuery;
                dbComm.CommandTimeout = DataAccessConfigurator.DatabaseTimeout;

                if (sqlParams != null && sqlParams.Length > 0)
                {
                    foreach (IDataParameter param in sqlParams)
                    {
                        dbComm.Parameters.Add(param);
                    }
                }

                // Holds the records loaded from database.
                ArrayList users = new ArrayList();
                // The connection is opened only after the command is fully set up, just before the
                // reader is executed.
                dbConn.Open();
                IDataReader dataReader = dbComm.ExecuteReader();
                while (dataReader.Read())
                {
                    users.Add(ci.Invoke(new object[1] { dataReader }));
                }
                dataReader.Close();

                return users.ToArray(elementType);
            }
            catch (Exception ex)
            {
                throw new DataLayerException(ex, "Error executing sql query.", ex);
            }
            finally
            {
                // The finally block runs on success and failure alike, so the connection is closed
                // and disposed even when the query throws.
                if (dbConn.State != ConnectionState.Closed)
                {
                    dbConn.Close();
                }
                dbConn.Dispose();
            }
        } // PrivateExecuteQueryMultipleRecordsTransactionLess

		/// <summary>
		/// Returns the connection of the transaction stored under the name, or throws
		/// DataLayerException when the name is not in the table.
		/// </summary>
		internal static IDbConnection GetConnectionForTransaction(string transactionName)
		{
			if (ht.ContainsKey(transactionName))
			{
				IDbTransaction tr = ht[transactionName] as IDbTransaction;
				return tr.Connection;
			}
			else
			{
				throw new DataLayerException(
					Translation.Translate.This("Transaction '{0}' not found."),
					transactionName
				);
			}
		}

		/// <summary>
		/// Looks up the transaction object itself so commands can be enlisted in it; an unknown
		/// name throws the same way as GetConnectionForTransaction.
		/// </summary>
		internal static IDbTransaction GetTransaction(string transactionName)
		{
			if (ht.ContainsKey(transactionName))
			{
				IDbTransaction tr = ht[transactionName] as IDbTransaction;
				return tr;
			}
			else
			{
				throw new DataLayerException(
					Translation.Translate.This("Transaction '{0}' not found."),
					transactionName
				);
			}
		}

		/// <summary>
		/// Runs a transactional query that must return exactly one row and returns that row's
		/// object; zero rows and two or more rows both raise DataLayerException.
		/// </summary>
		public static object ExecuteQuerySingleRecord(string transactionName, string sqlQuery, IDataParameter[] sqlParams, Type elementType)
		{
			Global.LogInfo(typeof(DALFactory), "Executing SQL (single record).");
			Global.IncreaseIndent();
			// Placeholder {0} is the line break, so the debug entry shows the SQL, then "Number of
			// parameters: n", then the lines from GetParametersInfo.
			Global.LogDebug(typeof(DALFactory), "{1}{0}Number of parameters: {2}{0}{3}",
                Environment.NewLine, sqlQuery, sqlParams == null ? 0 : sqlParams.Length, GetParametersInfo(sqlParams));
			Global.DecreaseIndent();

			Array data = PrivateExecuteQueryMultipleRecords(transactionName, sqlQuery, sqlParams, elementType);
			if (data == null || data.Length != 1)
			{
				throw new DataLayerException("More or less than 1 record returned from database.");
			}
			else
			{
				return data.GetValue(0);
			}
		} // ExecuteQuerySingleRecord

		/// <summary>
		/// Logs the query and returns every row as an elementType array from the named transaction,
		/// which may be empty.
		/// </summary>
		public static Array ExecuteQueryMultipleRecords(string transactionName, string sqlQuery, IDataParameter[] sqlParams, Type elementType)
		{
			Global.LogInfo(typeof(DALFactory), "Executing SQL (multi records).");
			Global.IncreaseIndent();
			Global.LogDebug(typeof(DALFactory), "{1}{0}Number of parameters: {2}{0}{3}",
                Environment.NewLine, sqlQuery, sqlParams == null ? 0 : sqlParams.Length, GetParametersInfo(sqlParams));
			Global.DecreaseIndent();

			return PrivateExecuteQueryMultipleRecords(transactionName, sqlQuery, sqlParams, elementType);
		} // ExecuteQueryMultipleRecords

		/// <summary>
		/// Executes a statement on the named transaction's connection and returns the count
		/// ExecuteNonQuery reports; the connection stays open for later calls in the same
		/// transaction.
		/// </summary>
		public static int ExecuteNonQuery(string transactionName, string sqlQuery, IDataParameter[] sqlParams)
		{
			Global.LogInfo(typeof(DALFactory), "Executing SQL (non query).");
			Global.IncreaseIndent();
			Global.LogDebug(typeof(DALFactory), "{1}{0}Number of parameters: {2}{0}{3}",
                Environment.NewLine, sqlQuery, sqlParams == null ? 0 : sqlParams.Length, GetParametersInfo(sqlParams));
			Global.DecreaseIndent();

			IDbConnection dbConn = GetConnectionForTransaction(transactionName);
			try
			{
                // Only this method passes the SQL through the provider's PreproceedCommand before
                // building the command.
                sqlQuery = GetDAL().PreproceedCommand(sqlQuery);

				IDbCommand dbComm = dbConn.CreateCommand();
				dbComm.CommandType = CommandType.Text;
				dbComm.CommandText = sqlQuery;
				dbComm.Transaction = GetTransaction(transactionName);
                dbComm.CommandTimeout = DataAccessConfigurator.DatabaseTimeout;

				if (sqlParams != null && sqlParams.Length > 0)
				{
					foreach (IDataParameter param in sqlParams)
					{
						dbComm.Parameters.Add(param);
					}
				}

				return dbComm.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				throw new DataLayerException(ex, "Error executing sql query.", ex);
			}
		} // ExecuteNonQuery

        /// <summary>
        /// Produces "prefix_number" from Random.Next, for example "Save_1234567", or "_1234567" for
        /// an empty prefix. The name is reserved in the table with the value true before it is
        /// returned, which marks it for CreateTransaction.
        /// </summary>
        public static string GetUniqueTransactionName(string prefix)
        {
            string uniqueTransactionName = string.Empty;
            // The seed is only the millisecond part of the current time, so it is one of 1000
            // values from 0 to 999 and two calls may draw the same sequence; the loop below skips
            // names already in the table.
            Random rand = new Random(DateTime.Now.TimeOfDay.Milliseconds);

            // Vrti se while sve dok se ne dobije jedinstveno ime.
            lock (ht)
            {
                do
                {
                    // Generating and reserving under the same lock keeps two threads from claiming
                    // the same name.
                    uniqueTransactionName = string.Format("{0}_{1}", prefix, rand.Next());
                }
                while (ht.ContainsKey(uniqueTransactionName));

                ht.Add(uniqueTransactionName, true);
            }

            return uniqueTransactionName;
        }

        /// <summary>
        /// Same as the prefixed overload with an empty prefix, so names look like "_1234567".
        /// </summary>
        public static string GetUniqueTransactionName()
        {
            return GetUniqueTransactionName(string.Empty);
        }



		#region TransactionLessCalls

        /// <summary>
        /// Runs the query on its own connection without a transaction and requires exactly one row,
        /// the same rule as ExecuteQuerySingleRecord.
        /// </summary>
        public static object ExecuteQuerySingleRecordTransactionLess(string sqlQuery, IDataParameter[] sqlParams, Type elementType)
        {
            Global.LogInfo(typeof(DALFactory), "Executing SQL transaction less (single record).");
            Global.IncreaseIndent();
            Global.LogDebug(typeof(DALFactory), "{1}{0}Number of parameters: {2}{0}{3}",
                Environment.NewLine, sqlQuery, sqlParams == null ? 0 : sqlParams.Length, GetParametersInfo(sqlParams));
            Global.DecreaseIndent();

            Array data = PrivateExecuteQueryMultipleRecordsTransactionLess(sqlQuery, sqlParams, elementType);
            if (data == null || data.Length != 1)
            {
                throw new DataLayerException("More or less than 1 record returned from database.");
            }
            else
            {
                return data.GetValue(0);
            }
        } // ExecuteQuerySingleRecordTransactionLess

        /// <summary>
        /// Logs the query and returns all rows from a separate connection opened and closed for
        /// this call.
        /// </summary>
        public static Array ExecuteQueryMultipleRecordsTransactionLess(string sqlQuery, IDataParameter[] sqlParams, Type elementType)
        {
            Global.LogInfo(typeof(DALFactory), "Executing SQL transaction less (multi records).");
            Global.IncreaseIndent();
            Global.LogDebug(typeof(DALFactory), "{1}{0}Number of parameters: {2}{0}{3}",
                Environment.NewLine, sqlQuery, sqlParams == null ? 0 : sqlParams.Length, GetParametersInfo(sqlParams));
            Global.DecreaseIndent();

            return PrivateExecuteQueryMultipleRecordsTransactionLess(sqlQuery, sqlParams, elementType);
        } // ExecuteQueryMultipleRecordsTransactionLess

        /// <summary>
        /// Executes a statement on a new connection outside any transaction and returns the count
        /// ExecuteNonQuery reports; PreproceedCommand is not applied on this path.
        /// </summary>
        public static int ExecuteNonQueryTransactionLess(string sqlQuery, IDataParameter[] sqlParams)
        {
            Global.LogInfo(typeof(DALFactory), "Executing SQL transaction less (non query).");
            Global.IncreaseIndent();
            Global.LogDebug(typeof(DALFactory), "{1}{0}Number of parameters: {2}{0}{3}",
                Environment.NewLine, sqlQuery, sqlParams == null ? 0 : sqlParams.Length, GetParametersInfo(sqlParams));
            Global.DecreaseIndent();

            IDbConnection dbConn = GetDAL().CreateConnection();
            try
            {
                IDbCommand dbComm = dbConn.CreateCommand();
                dbComm.CommandType = CommandType.Text;
                dbComm.CommandText = sqlQuery;
                dbComm.CommandTimeout = DataAccessConfigurator.DatabaseTimeout;

                // Here the connection is opened before the parameters are added; the command must
                // simply be complete before ExecuteNonQuery.
                dbConn.Open();
                if (sqlParams != null && sqlParams.Length > 0)
                {
                    foreach (IDataParameter param in sqlParams)
                    {
                        dbComm.Parameters.Add(param);
                    }
                }

                return dbComm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new DataLayerException(ex, "Error executing sql query.", ex);
            }
            finally
            {
                // The connection is closed and disposed whether the statement succeeded or threw,
                // so nothing stays open after the call.
                if (dbConn.State != ConnectionState.Closed)
                {
                    dbConn.Close();
                }
                dbConn.Dispose();
            }
        } // ExecuteNonQueryTransactionLess

		#endregion



		#region Data Members
		/// <summary>
		/// Provider instance that GetDAL creates on first use; it stays null until configuration
		/// has been read and the type instantiated.
		/// </summary>
		private static IDAL _dal = null;
        /// <summary>
        /// Maps transaction names either to a live IDbTransaction or to true for a name only
        /// reserved by GetUniqueTransactionName; it also serves as the lock for creating,
        /// committing, rolling back and reserving names.
        /// </summary>
        private static Hashtable ht = new Hashtable();
		#endregion Data Members
	}

}
