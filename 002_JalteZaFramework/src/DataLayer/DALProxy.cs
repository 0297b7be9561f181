/*
 * Turns entities into DatabaseQuery objects and runs them through plain ADO.NET commands. The
 * Build methods create insert, update, delete and select queries, and update and default delete
 * match on the entity's ID column. The Execute methods render a query to SQL text plus parameters,
 * run it on a connection from DALFactory, and map reader rows back to entity arrays. Reads and
 * ExecuteQueryNonQuery dispose their connection after each call, while ExecuteQueryList runs
 * several non-returning queries in one named ReadCommitted transaction that is committed or rolled
 * back as a whole.
 */
using System;
using System.Data;
using System.Text;
using JalteZa.Framework.Translation;
using System.Collections;
using System.Collections.Generic;

namespace JalteZa.Framework.DataLayer
{
	public sealed class DALProxy
	{
        #region Query Build 

        public static DatabaseQuery BuildUpdateQuery( IEntity entity ) 
        {
			// The WHERE clause gets exactly one condition, ID column equals the entity's current
			// ID value, so only the row with that ID matches.
			if (entity == null)  throw new Exception(Translate.This("You can't generate a query for a null entity."));

			string tableName = entity.GetTableName();
			DatabaseQuery query = new DatabaseQuery(tableName, DatabaseQueryType.Update);
			
			query.Entity			= entity;

			query.SearchCriteria					= new SearchCriteria();
			ColumnInfo colInfo						= entity.GetIDColumnInfo();
			query.SearchCriteria.SubSearchCriterias.Add( new SearchCriteriaInfo( colInfo, 
				SearchCriteriaInfoOperator.Equal , entity[colInfo] ) );

			return (query);
        }
        public static DatabaseQuery BuildInsertQuery( IEntity entity ) 
        {
			if (entity == null)  throw new Exception(Translate.This("You can't generate a query for a null entity."));

			string tableName = entity.GetTableName();
			// No search criteria are set; the values to insert come from the entity assigned
			// below.
			DatabaseQuery query = new DatabaseQuery(tableName, DatabaseQueryType.Insert);
			
			query.Entity			= entity;

			return (query);

        }
        public static DatabaseQuery BuildDeleteQuery( IEntity entity, SearchCriteria criteria ) 
        {
			if (entity == null)  throw new Exception(Translate.This("You can't generate a query for a null entity."));

			string tableName = entity.GetTableName();
			DatabaseQuery query = new DatabaseQuery(tableName, DatabaseQueryType.Delete);
			
			query.Entity			= entity;
			// The criteria are stored as given, so a null here passes through to the query
			// unchanged.
			query.SearchCriteria	= criteria;

			return (query);
		}
		public static DatabaseQuery BuildDeleteQuery( IEntity entity ) 
		{
			if (entity == null)  throw new Exception(Translate.This("You can't generate a query for a null entity."));

			string tableName = entity.GetTableName();
			SearchCriteria criteria = new SearchCriteria();
			ColumnInfo colInfo			= entity.GetIDColumnInfo();
			// Uses the same ID-equality condition as BuildUpdateQuery, so the entity's own row is
			// the one deleted.
			criteria.SubSearchCriterias.Add( new SearchCriteriaInfo( colInfo, 
				SearchCriteriaInfoOperator.Equal , entity[colInfo] ) );

			return BuildDeleteQuery(entity, criteria);
		}

		public static DatabaseQuery BuildSelectQuery( string tableName, Type entityType, SearchCriteria criteria )
		{
			// Only the entity type is checked; tableName and criteria are stored as given.
			if (entityType == null)  throw new Exception(Translate.This("You can't generate a query for a null entity."));

			DatabaseQuery query = new DatabaseQuery(tableName, DatabaseQueryType.Select);
			
			query.EntityType		= entityType;
			query.SearchCriteria	= criteria;

			return (query);
        }
        
        #endregion Query Build

        #region Query Execution 

		/// <summary>
		/// Opens the command's connection if it is closed and reads every row into entities. The
		/// finally block closes and disposes that connection in every case, so the connection is
		/// used up by this call.
		/// </summary>
		public static Array ExecuteCommandMultipleRecords( IDbCommand cmd, Type entityType ) 
		{
			try 
			{
				if (cmd.Connection.State == ConnectionState.Closed) 
				{
					cmd.Connection.Open();
				}

				using ( IDataReader reader = cmd.ExecuteReader() ) 
				{
					Array list = FillEntityListFromReader(reader, entityType);
					Global.LogDebug(typeof(DALProxy), "Records returned: {0}", 
						(list == null ? "n/a (null result)" : list.Length.ToString()) );
					return list;
				}
			}
			catch (Exception ex) 
			{
				// Any failure, including while opening or mapping, is logged with the SQL text and
				// rethrown wrapped in a DataLayerException.
				Global.LogError(typeof(DALProxy), ex, "Error executing sql query. Query{0}{1}", 
					Environment.NewLine, cmd.CommandText);

				throw new DataLayerException(ex, "Error executing sql query.", ex);
			}
			finally 
			{
				if (cmd.Connection.State != ConnectionState.Closed) 
					cmd.Connection.Close();
				cmd.Connection.Dispose();
			}
		}

		/// <summary>
		/// The cast holds because the non-generic overload builds an array whose element type is
		/// exactly typeof(T).
		/// </summary>
		public static T[] FillEntityListFromReader<T>( IDataReader reader ) 
		{
			return (T[]) FillEntityListFromReader(reader, typeof(T));
		}

		/// <summary>
		/// Each row becomes a new entity made through its parameterless constructor; the reader
		/// must not yet have been advanced past any row.
		/// </summary>
		public static Array FillEntityListFromReader( IDataReader reader, Type entityType ) 
		{
			ArrayList list = new ArrayList();
			IDAL dal = DALFactory.GetDAL();
			IEntity entity = (IEntity) Activator.CreateInstance( entityType, new object[0] );
			
			ColumnInfoList colInfos = new ColumnInfoList();
			colInfos.Add(entity.GetIDColumnInfo());

			colInfos.AddRange(entity.GetColumnInfos());
			colInfos.AddRange(entity.GetJoinedColumnInfos());

			while (reader.Read()) 
			{
				entity = (IEntity) Activator.CreateInstance( entityType, new object[0] );
				for (int i = 0; i < reader.FieldCount; i++) 
				{
					// The DAL turns each reader field name back into the entity's column name,
					// then reads the value by that column's alias and type, passing the column's
					// NullValue along.
					ColumnInfo colInfo = entity.GetColumnInfo(dal.GetOriginalColumnOrTableName(reader.GetName(i)));
					entity[colInfo] = dal.GetValueFromDataReader( reader, colInfo.Type, 
						colInfo.AliasName, colInfo.NullValue   );
					
				}
				list.Add(entity);
			}
			// A reader with no rows gives an empty array of entityType, not null.
			return list.ToArray( entityType );
		}

		public static Array ExecuteQueryMultipleRecords ( IDbConnection con, string sqlQuery, IDataParameter[] sqlParams, Type entityType )
		{
			// The command gets the configured timeout and the parameters in their given order.
			// Responsibility for con passes to ExecuteCommandMultipleRecords, which disposes it.
			IDbCommand cmd = con.CreateCommand();
			cmd.CommandType = CommandType.Text;
			cmd.CommandText = sqlQuery;
			cmd.CommandTimeout = DataAccessConfigurator.DatabaseTimeout;
            
			if (sqlParams!=null && sqlParams.Length > 0) 
			{
				foreach (IDataParameter param in sqlParams) cmd.Parameters.Add(param);
			}
	                
			return ExecuteCommandMultipleRecords(cmd, entityType);
		}

		#region Transaction Support		
		
		/// <summary>
		/// Always uses a new connection from the DAL, outside any transaction.
		/// </summary>
		private static Array PrivateExecuteQueryMultipleRecordsTransactionLess ( string sqlQuery, IDataParameter[] sqlParams, Type entityType )
		{
			IDbConnection con = DALFactory.GetDAL().CreateConnection();
			return ExecuteQueryMultipleRecords(con, sqlQuery, sqlParams, entityType );
		}

		private static Array PrivateExecuteQueryMultipleRecordsTransactionLess1 ( IDbConnection con, string sqlQuery, IDataParameter[] sqlParams, Type entityType )
		{
            // A null connection is replaced by a new one from the DAL; either way, the connection
            // is disposed after the read.
            if (con == null)
            {
                con = DALFactory.GetDAL().CreateConnection();
            }
			return ExecuteQueryMultipleRecords(con, sqlQuery, sqlParams, entityType );
		}

		/// <summary>
		/// Runs one non-returning query inside the named transaction. A null query counts as 0
		/// rows, and committing or rolling back is left to the caller.
		/// </summary>
		private static int PrivateExecuteNonQuery( string transactionName, DatabaseQuery query )
		{
			if (query==null) return 0;
			if (query.IsQueryReturningEntities) throw new DataLayerException("This query returns entities.");

			IDbTransaction 	transaction = DALFactory.GetTransaction(transactionName);
			IDbConnection 	con;

			DataParameterList dataParams	= new DataParameterList();
			string queryString				= query.BuildQuery( dataParams );
			IDataParameter[] sqlParams		= dataParams.ToArray();


			Global.LogInfo(typeof(DALProxy), "Executing SQL query (no query), transaction = '{0}'.", transactionName);
			Global.IncreaseIndent();
			Global.LogDebug(typeof(DALProxy), "{1}{0}Number of parameters: {2}{0}{3}", Environment.NewLine, queryString,
				( sqlParams == null ? 0 : sqlParams.Length ),
				DALFactory.GetParametersInfo(sqlParams)  );
			Global.DecreaseIndent();

			// The connection belongs to the transaction, so it is neither opened nor closed here,
			// and the command also carries the transaction, set below.
			con = transaction.Connection;


			try 
			{
				IDbCommand cmd = con.CreateCommand();
				cmd.CommandType		= CommandType.Text;
				cmd.CommandText		= queryString;
				cmd.Transaction		= transaction;
				cmd.CommandTimeout  = DataAccessConfigurator.DatabaseTimeout;

				if ( sqlParams != null && sqlParams.Length > 0) 
				{
					foreach (IDataParameter param in sqlParams) cmd.Parameters.Add(param);
				}

				return cmd.ExecuteNonQuery();
			} 
			catch (Exception ex) 
			{
				Global.LogError(typeof(DALProxy), ex, "Error executing sql query. Query{0}{1}", 
					Environment.NewLine, queryString);

				throw new DataLayerException(ex, "Error executing sql query.", ex);
			}

		}

		#endregion


        #region ExecuteQuerySingleRecord

        /// <summary>
        /// Builds a select for T from tableName and criteria and requires exactly one matching row.
        /// </summary>
        public static T ExecuteQuerySingleRecord<T>( string tableName, SearchCriteria criteria )
            where T : IEntity
        {
            return (T)ExecuteQuerySingleRecord( BuildSelectQuery(tableName, typeof( T ), criteria) );
        }

		public static IEntity ExecuteQuerySingleRecord( DatabaseQuery query )
		{
			Global.LogInfo(typeof(DALProxy), "Executing SQL query (single record).");
			Global.IncreaseIndent();
			try 
			{
				// A null query returns null; a query that does not return entities is rejected.
				if (query == null) return null;
				if (query.IsQueryReturningEntities==false)	throw new DataLayerException("This query does not return enities.");	

				DataParameterList dataParams	= new DataParameterList();
				string queryString				= query.BuildQuery( dataParams );
				IDataParameter[] sqlParams		= dataParams.ToArray();

				Global.LogDebug(typeof(DALProxy), "{1}{0}Number of parameters: {2}{0}{3}", Environment.NewLine, queryString,
					( sqlParams == null ? 0 : sqlParams.Length ),
					DALFactory.GetParametersInfo(sqlParams)  );

				Array array = PrivateExecuteQueryMultipleRecordsTransactionLess( queryString, sqlParams, query.EntityType ) ;
				// Zero rows or several rows are errors. For example, two Customer rows for a
				// criterion on ID with value 5 produce 'More than one(2) [Customer] found  where
				// [ID] <operator> [5]'.
				if (array == null || array.Length != 1) 
				{
					string entityName			= query.EntityType.Name;
					StringBuilder sb			= new StringBuilder();

					if ( array == null || array.Length == 0 ) 
						sb.AppendFormat("Could not find [{0}] ", entityName );
					else
						sb.AppendFormat("More than one({0}) [{1}] found ", array.Length, entityName );

					if (query.SearchCriteria != null && query.SearchCriteria.SubSearchCriterias.Count>0 ) 
					{
						bool firstCriteria = true;
						foreach (SearchCriteriaInfo searchInfo in query.SearchCriteria.SubSearchCriterias) 
						{
							// Criteria that compare against another column are left out of the
							// message. The first criterion actually printed gets 'where', and
							// later ones are joined by the criteria's own operator.
							if (searchInfo.Value is ColumnInfo )
							{
								continue;
							}
							if (firstCriteria) 
							{
								sb.AppendFormat( " where [{0}] {1} [{2}]", 
									searchInfo.ColumnInfo.ColumnName,
									searchInfo.Operator, 
									searchInfo.Value.ToString()) ;
								firstCriteria = false;
							}
							else 
							{
								sb.AppendFormat( " {0} [{1}] {2} [{3}]", 
									query.SearchCriteria.Operator, 
									searchInfo.ColumnInfo.ColumnName,
									searchInfo.Operator, 
									searchInfo.Value.ToString()) ;
							}
						}
					}

					throw new DataLayerException(sb.ToString());
				}
                
				// Exactly one row was found, so it is returned.
				return (IEntity) array.GetValue(0);
			}
			finally 
			{
				Global.DecreaseIndent();
			}
		}

		#endregion ExecuteQuerySingleRecord

		/// <summary>
		/// Uses a new DAL connection and no join list.
		/// </summary>
		public static Array ExecuteQueryMultiRecord( DatabaseQuery query )
		{
			return ExecuteQueryMultiRecord( null ,query, null );
		}

		/// <summary>
		/// Uses a new DAL connection with the given joins.
		/// </summary>
		public static Array ExecuteQueryMultiRecord( DatabaseQuery query, JoinCriteriaList jList )
		{
			return ExecuteQueryMultiRecord( null ,query, jList );
		}

		/// <summary>
		/// With a null conn, the read uses a new DAL connection; a conn that is given is closed and
		/// disposed after the read, so it cannot be reused.
		/// </summary>
		public static Array ExecuteQueryMultiRecord( IDbConnection conn, DatabaseQuery query, JoinCriteriaList jList )
		{
			Global.LogInfo(typeof(DALProxy), "Executing SQL query (multi records).");
			Global.IncreaseIndent();
			// Declared outside the try so the catch can log the SQL text, which stays empty if
			// building the query failed.
			string queryString = string.Empty;
			try 
			{
				if (query==null) return null;
				if (query.IsQueryReturningEntities==false)	throw new DataLayerException("This query does not return enities.");	

				DataParameterList dataParams	= new DataParameterList();
				queryString						= query.BuildQuery( dataParams, jList );
				IDataParameter[] sqlParams		= dataParams.ToArray();

				Global.LogDebug(typeof(DALProxy), "{1}{0}Number of parameters: {2}{0}{3}", Environment.NewLine, queryString,
					( sqlParams == null ? 0 : sqlParams.Length ),
					DALFactory.GetParametersInfo(sqlParams)  );

				Array array = PrivateExecuteQueryMultipleRecordsTransactionLess1( conn, queryString, sqlParams, query.EntityType );
                
				return array;
			}
			catch (Exception ex) 
			{
				Global.LogError(typeof(DALProxy), ex, "Error executing sql query. Query{0}{1}", 
					Environment.NewLine, queryString);
				throw ex;
			}
			finally 
			{
				Global.DecreaseIndent();
			}
		}
		
		/// <summary>
		/// Runs one non-returning query on its own new connection without a transaction and returns
		/// ExecuteNonQuery's affected-row count; a null query gives 0.
		/// </summary>
		public static int ExecuteQueryNonQuery( DatabaseQuery query )
		{
			Global.LogInfo(typeof(DALProxy), "Executing SQL query (no query).");
			Global.IncreaseIndent();
			try 
			{
				if (query==null) return 0;
				if (query.IsQueryReturningEntities) throw new DataLayerException("This query returns enities.");
				
				DataParameterList dataParams	= new DataParameterList();
				string queryString				= query.BuildQuery( dataParams );
				IDataParameter[] sqlParams		= dataParams.ToArray();


				Global.LogDebug(typeof(DALProxy), "{1}{0}Number of parameters: {2}{0}{3}", Environment.NewLine, queryString,
					( sqlParams == null ? 0 : sqlParams.Length ),
					DALFactory.GetParametersInfo(sqlParams)  );

				IDbConnection 	con = DALFactory.GetDAL().CreateConnection();;

				try 
				{
					IDbCommand cmd = con.CreateCommand();
					cmd.CommandType		= CommandType.Text;
					cmd.CommandText		= queryString;
					cmd.CommandTimeout  = DataAccessConfigurator.DatabaseTimeout;

					if ( sqlParams != null && sqlParams.Length > 0) 
					{
						foreach (IDataParameter param in sqlParams) cmd.Parameters.Add(param);
					}

					// The connection is opened just before execution; the finally block closes it
					// if it is still open and disposes it, whether the call succeeds or fails.
					con.Open();
					return cmd.ExecuteNonQuery();
				} 
				catch (Exception ex) 
				{
					Global.LogError(typeof(DALProxy), ex, "Error executing sql query. Query{0}{1}", 
						Environment.NewLine, queryString);

					throw new DataLayerException(ex, "Error executing sql query.", ex);
                    
				}
				finally 
				{
					if (con.State != ConnectionState.Closed) con.Close();
					con.Dispose();
				}
			}
			finally 
			{
				Global.DecreaseIndent();
			}
		}
        
        /// <summary>
        /// Runs all queries in one ReadCommitted transaction and returns the affected-row counts in
        /// query order. A null list gives null, an empty list gives an empty array, and null
        /// entries count as 0.
        /// </summary>
        public static int[] ExecuteQueryList( DatabaseQueryList queryList )
        {
            if (queryList == null) return null;
            if (queryList.Count==0) return new int[0];

	        // Every query is checked before the transaction exists, so a data-returning query
	        // fails the call before anything runs.
	        foreach (DatabaseQuery q in queryList) 
            {
                if (q != null && q.IsQueryReturningEntities) 
                    throw new DataLayerException("You can't run a query that returns data this way.");
            }
            // DALFactory looks the transaction up by this name for each query and for the commit
            // or rollback.
            string transactionName = DALFactory.GetUniqueTransactionName("DALProxy");
            try 
            {
                Global.LogInfo(typeof(DALProxy), "Executing SQL query list ({0} queries).", queryList.Count);
                Global.IncreaseIndent();

                DALFactory.CreateTransaction( System.Data.IsolationLevel.ReadCommitted, transactionName);
                int[] results = new int[queryList.Count];
                for (int i=0; i < queryList.Count; i++) 
                {
                    results[i] = PrivateExecuteNonQuery( transactionName, queryList[i] );
                }
                DALFactory.CommitTransaction( transactionName );

                return results;
            }
            catch 
            {
                // Any failure rolls back the whole list; a rollback failure is only logged, so the
                // original exception is the one rethrown.
                try 
                {
                    DALFactory.RollbackTransaction( transactionName );
                    
                }
                catch (Exception ex) 
                {
                    Global.LogError(typeof(DALProxy), ex, "Error rolling back transaction '{0}'.", transactionName);
                }
                throw;
            }
            finally
            {
                Global.DecreaseIndent();
            }
        }
        
        #endregion Query Executation 

        /// <summary>
        /// Only the year is compared, so any date in DateTime.MaxValue's year counts as null,
        /// including NullDateTime itself.
        /// </summary>
        public static bool IsDateTimeNull( System.DateTime date )
		{ 
			return (date.Year == DateTime.MaxValue.Year);
		}

		/// <summary>
		/// Builds a new value on each read; IsDateTimeNull returns true for it.
		/// </summary>
		public static DateTime NullDateTime
		{
			get { return new DateTime(DateTime.MaxValue.Year,1,24,12,0,0,0); }
		}

	}

}
