/*
 * Persists and reloads graphs of relational-mapping objects in a SQL Server database and exposes
 * them through the message-exchange interfaces. A save walks an object and the related objects it
 * reaches using an explicit stack. Each visited object becomes insert-or-update, delete and
 * join-table statements, which are merged, sorted and run in one transaction. A load builds
 * objects row by row and recurses into their relationships. All database work shares one
 * per-thread connection whose nesting depth is counted by StartTransaction and Commit, so those
 * calls must be paired. Before a type is read or written, CheckType makes its tables match its
 * attributes and remembers the result per connection string.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using JalteZa.Framework;
using JalteZa.Framework.Translation;
using JalteZa.Framework.Utilities;
using JalteZa.Core.Data;
using System.Threading;

namespace JalteZa.Core.Messaging.Implementations
{
	/// <summary>
	/// Implements both exchange interfaces over one database. Instance fields hold configuration
	/// only. The open connection (one per thread) and the record of checked types are static and
	/// shared by every instance.
	/// </summary>
	public class RelationalMapperExchange : IMessageExchange, IMessageDeliveryTarget
	{
		/// <summary>
		/// Seconds to wait before the single retry of a statement whose failure message mentions a
		/// deadlock in SaveObject.
		/// </summary>
		private const int TransactionRetryTime = 1;

		private static Log log = new Log("JalteZa.RelationalMapperExchange");

		/// <summary>
		/// Written into each saved and each loaded object under EXCHANGE_NAME_KEY. The short
		/// constructor passes null.
		/// </summary>
		private readonly string exchangeName;
		/// <summary>
		/// Optional second exchange used as a cache. Reads consult it by DbHelper.GetObjectKey
		/// before the database, newly built objects are put into it, and a successful save removes
		/// the root object's entry. Null disables all of this.
		/// </summary>
		private readonly IMessageExchange cachingTarget;
		/// <summary>
		/// When true, every saved object other than type-map and LastCheckTime records also gets a
		/// JalteZaIDToTypeMapping row, and deletes remove that row. Get(string) throws when this is
		/// false, and Pop(string) and Remove(string) go through Get(string).
		/// </summary>
		private readonly bool storeTypeMap;
		private readonly bool autoFixTables;
		/// <summary>
		/// Used to open new connections and as the key into the static typesChecked table. After it
		/// is replaced through ConnectionString, CheckType looks types up under the new key.
		/// </summary>
		private string connectionString;
		/// <summary>
		/// Passed to CheckType as driverInfo. It receives the table structures built from type
		/// attributes and compares them with, or applies them to, the database.
		/// </summary>
		private readonly IRelationalMappingDriverInfo driver;
		/// <summary>
		/// Optional. When set, CheckType first asks it whether a type's tables are current. It
		/// falls back to comparing the assembly file's size and write time only when the answer is
		/// NotSure.
		/// </summary>
		private TypeCurrentChecker tableStructureComparer;

		/// <summary>
		/// One connection per thread, shared by every instance on that thread and by every nested
		/// call. StartTransaction creates it. The Commit that brings the count to zero, or any
		/// Rollback, closes it and resets it to null. Because the field is static, the connection
		/// string of whichever instance opened it stays in use until then.
		/// </summary>
		[ThreadStatic]
		private static ConnectionInfo currentConnection;

		/// <summary>
		/// Maps each connection string to the types already checked in this process and their
		/// stored LastCheckTime records. It is shared by all instances, and writes to it lock on
		/// the dictionary itself.
		/// </summary>
		private static Dictionary<string, TypeCheckedAgainstDB> typesChecked = new Dictionary<string, TypeCheckedAgainstDB>();

		/// <summary>
		/// Defaults: no exchange name, no cache, type map stored, tables auto-fixed, no structure
		/// comparer.
		/// </summary>
		public RelationalMapperExchange(string connectionString, IRelationalMappingDriverInfo driver) : this(null, null, true, true, connectionString, driver)
		{
		}

		public RelationalMapperExchange(string exchangeName, IMessageExchange cachingTarget, bool storeTypeMap, bool autoFixTables, string connectionString, IRelationalMappingDriverInfo driver) : this(exchangeName, cachingTarget, storeTypeMap, autoFixTables, connectionString, driver, null)
		{
		}

		/// <summary>
		/// Only stores its arguments. No connection is opened and no table is checked until the
		/// first operation.
		/// </summary>
		public RelationalMapperExchange(string exchangeName, IMessageExchange cachingTarget, bool storeTypeMap, bool autoFixTables, string connectionString, IRelationalMappingDriverInfo driver, TypeCurrentChecker tableStructureComparer)
		{
			this.exchangeName = exchangeName;
			this.cachingTarget = cachingTarget;
			this.storeTypeMap = storeTypeMap;
			this.autoFixTables = autoFixTables;
			this.connectionString = connectionString;
			this.driver = driver;
			this.tableStructureComparer = tableStructureComparer;
		}

		#region helper classes

		/// <summary>
		/// Replacing this while a thread holds currentConnection leaves that connection on the old
		/// string. New connections and CheckType use the new one.
		/// </summary>
		public string ConnectionString
		{
			set
			{
				connectionString = value;
			}
			get
			{
				return connectionString;
			}
		}

		/// <summary>
		/// Per-thread state of the shared connection: the optional transaction, a nesting counter,
		/// and an identity map of objects loaded while the connection is open.
		/// </summary>
		public class ConnectionInfo
		{

			private SqlConnection connection;
			private SqlTransaction transaction;
			/// <summary>
			/// Objects built by BuildObjectsFromSelectStatement, keyed by DbHelper.GetObjectKey. A
			/// second row with the same key, or a relationship that loops back, reuses the object
			/// already stored here instead of building it again. The map lives only as long as this
			/// connection.
			/// </summary>
			private Dictionary<string, object> connectionObjects = new Dictionary<string, object>();
			/// <summary>
			/// Number of StartTransaction calls on this connection not yet matched by Commit or
			/// Rollback.
			/// </summary>
			private int tranCount = 0;

			public ConnectionInfo(SqlConnection connection, SqlTransaction transaction)
			{
				this.connection = connection;
				this.transaction = transaction;
			}

			public Dictionary<string, object> ConnectionObjects
			{
				get
				{
					return connectionObjects;
				}
			}

			public SqlConnection Connection
			{
				get
				{
					return connection;
				}
			}

			public SqlTransaction Transaction
			{
				get
				{
					return transaction;
				}
				set
				{
					transaction = value;
				}
			}

			public void IncrementTranCount()
			{
				tranCount++;
			}

			public void DecrementTranCount()
			{
				tranCount--;
			}

			/// <summary>
			/// Commit reads this after decrementing, so false means the outermost caller has
			/// finished.
			/// </summary>
			public bool IsInNestedTransaction
			{
				get
				{
					return tranCount != 0;
				}
			}
		}

		#endregion

		#region dataset methods

		/// <summary>
		/// run a query and return its results as a dataset.
		/// If you use this method, you must be in a transaction using StartTransaction/Commit/Rollback
		/// </summary>
		/// <param name="statement"></param>
		/// <returns></returns>
		public DataSet RunQuery(ReturnSetSQLStatement statement)
		{
			// Opened read-only, so no SqlTransaction is begun unless an outer caller already began
			// one. The Commit in finally only lowers the count unless this call opened the
			// connection.
			ConnectionInfo info = StartTransaction(IsolationLevel.ReadCommitted, true);
			try
			{
				SqlDataReader reader = statement.GetQueryResult(info.Connection);
				DataSet data = new DataSet();
				// The reader's result is loaded fully into the DataSet before the finally block's
				// Commit can close the connection.
				data.Load(reader, LoadOption.OverwriteChanges, new string[1]);
				return data;
			}
			finally
			{
				Commit();
			}
		}

		/// <summary>
		/// Same pairing as RunQuery: a read-only start and a Commit in finally. The count is
		/// returned after the nesting count is lowered or the shared connection is released.
		/// </summary>
		public int RunQueryForCount(ReturnSetSQLStatement statement)
		{
			ConnectionInfo c = StartTransaction(IsolationLevel.ReadCommitted, true);
			try
			{
				return statement.GetQueryCount(c.Connection);
			}
			finally
			{
				Commit();
			}
		}

		/// <summary>
		/// run sql and return its results as a dataset.
		/// If you use this method, you must be in a transaction using StartTransaction/Commit/Rollback
		/// </summary>
		/// <param name="statement"></param>
		/// <returns></returns>
		public DataSet RunQuery(string statement)
		{
			return RunQuery(new SqlStatementCommand(statement));
		}

		/// <summary>
		/// run sql that doesn't return any data (insert, delete, update)
		/// if you use this method, you must be in a transaction with StartTransaction/Commit/Rollback
		/// </summary>
		/// <param name="query"></param>
		/// <returns></returns>
		public int RunUpdateQuery(string query)
		{
			// This overload begins a writing transaction and commits it on success. On failure it
			// logs, rolls back the whole shared connection and rethrows the original exception.
			ConnectionInfo info = StartTransaction(IsolationLevel.ReadCommitted, false);
			// The command is bound to the transaction that StartTransaction guarantees for a
			// non-read-only call.
			SqlCommand command = new SqlCommand(query, info.Connection, info.Transaction);
			int rowsChanged = 0;
			try
			{
				rowsChanged = command.ExecuteNonQuery();
				Commit();
			}
			catch (Exception e)
			{
				log.LogError(this, e);
				Rollback();
				throw;
			}
			return rowsChanged;
		}
		/// <summary>
		/// run sql that doesn't return any data (insert, delete, update)
		/// if you use this method, you must be in a transaction with StartTransaction/Commit/Rollback
		/// </summary>
		/// <param name="query"></param>
		/// <returns></returns>
		public int RunUpdateQuery(NoReturnSqlStatement query)
		{
			// Opened read-only, and Execute receives only the connection, so the statement runs
			// inside a transaction only if an outer caller already began one. The Commit in
			// finally runs whether or not Execute throws.
			ConnectionInfo info = StartTransaction(IsolationLevel.ReadCommitted, true);
			try
			{
				return query.Execute(info.Connection);
			}
			finally
			{
				Commit();
			}
		}

		#endregion

		#region transaction handler methods

		/// <summary>
		/// start a new transaction of the given isolation level.  If one is already started, then do nothing.
		/// </summary>
		/// <param name="l"></param>
		/// <returns></returns>
		public ConnectionInfo StartTransaction(IsolationLevel l, bool readOnly)
		{
			// First call on this thread: open a connection, and begin a transaction at the
			// requested level only for a write. The connection stays open across the nested calls
			// that follow.
			if (currentConnection == null)
			{
				SqlConnection connection;
				connection = new SqlConnection(connectionString);
				connection.Open();
				if (!readOnly)
				{
					currentConnection = new ConnectionInfo(connection, connection.BeginTransaction(l));
				}

				else
				{
                    currentConnection = new ConnectionInfo(connection,null);
				}
			}
			else // connection already exists, so reuse it...
			{
				// A connection opened read-only is upgraded in place when a later nested call
				// needs to write. An existing transaction is never replaced, so the isolation
				// level of the first write is the one used.
				if (currentConnection.Transaction == null && !readOnly)
				{
					currentConnection.Transaction = currentConnection.Connection.BeginTransaction(l);
				}
			}

			// Every call, outer or nested, adds one to the count and must be paired with one
			// Commit or Rollback. Example: SaveObjects starts (1), each SaveObject starts (2) and
			// its Commit returns to 1, and only SaveObjects' final Commit, reaching 0, commits and
			// closes.
			currentConnection.IncrementTranCount();
			return currentConnection;
		}

		/// <summary>
		/// Defaults to a writing transaction.
		/// </summary>
		public ConnectionInfo StartTransaction(IsolationLevel l)
		{
			return StartTransaction(l, false);
		}


		/// <summary>
		/// commit the current transaction if it is valid.  Throw an exception if there is no current transaction.
		/// </summary>
		public void Commit()
		{
			// Calling Commit without a matching StartTransaction on this thread throws here.
			if (currentConnection == null) throw new Exception("cannot commit transaction because we are not in one currently");
			currentConnection.DecrementTranCount();
			// Nested calls only lower the count. The real commit, close and reset happen once,
			// when the outermost caller commits.
			if (!currentConnection.IsInNestedTransaction)
			{
				if (currentConnection.Transaction != null)
					currentConnection.Transaction.Commit();
				currentConnection.Connection.Close();
				currentConnection.Connection.Dispose();
				currentConnection = null;
			}
		}

		/// <summary>
		/// rollback the current transaction if it is valid.  Throw an exception if there is no current transaction.
		/// </summary>
		public void Rollback()
		{
			if (currentConnection == null) throw new Exception("cannot rollback transaction because we are not in one currently");
			// Unlike Commit, this does not wait for the count to reach zero. A rollback at any
			// level rolls back and closes the shared connection and clears currentConnection, so
			// the whole shared transaction ends here.
			currentConnection.DecrementTranCount();
            if (currentConnection.Transaction != null)
				currentConnection.Transaction.Rollback();
			currentConnection.Connection.Close();
			currentConnection.Connection.Dispose();
			currentConnection = null;
		}

		#endregion

		#region save methods

		/// <summary>
		/// Wraps several saves in one outer transaction. Each SaveObject's own Commit then only
		/// lowers the count, and all rows commit together at the final Commit.
		/// </summary>
		public void SaveObjects(object[] objects)
		{
			StartTransaction(IsolationLevel.ReadCommitted);
			try
			{
				foreach (object o in objects) SaveObject(o);
				Commit();
			}
			catch (Exception e)
			{
				log.LogError(this, e);
				Rollback();
				throw new Exception("could not save object", e);
			}
		}

		/// <summary>
		/// Builds statements for the object and for every related object that needs saving, then
		/// merges insert-or-updates that target the same row. It sorts the statements and runs them
		/// in the thread's transaction, retrying a deadlocked statement once. It then commits and
		/// drops the root object's cache entry.
		/// </summary>
		public void SaveObject(object o)
		{
			log.LogDebug(this, "starting save object " + o.GetType());
			Type t = o.GetType();
			// The type must carry RelationalMappingTableAttribute and derive from
			// AbstractRelationalMappingObject. Anything else is rejected before any statement is
			// built.
			if (RelationalMappingTableAttribute.Of(t) == null || !typeof(AbstractRelationalMappingObject).IsAssignableFrom(t)) throw new Exception(Translate.This("Object") + " " + o + " " + Translate.This("is not a relational mapping object."));

			// statements collects every statement in build order. savedObjects holds the primary
			// keys already visited, so an object reached twice through the graph is written once.
			List<NoReturnSqlStatement> statements = new List<NoReturnSqlStatement>();
			List<string> savedObjects = new List<string>();

			// build the statements
			log.LogDebug(this, "starting to build save statements");
			BuildSaveStatement((AbstractRelationalMappingObject)o, ref statements, ref savedObjects);
			log.LogDebug(this, "completed building save statements");

			// Statement building happens before this point. The CheckType calls made during
			// building may start and commit their own nested scopes on the shared connection. The
			// save's own transaction starts here.
			ConnectionInfo c = StartTransaction(IsolationLevel.ReadCommitted);
			SqlConnection connection = c.Connection;
			SqlTransaction transaction = c.Transaction;

			// see if we can combine any of the statements... combine inserts into insert/updates...
			foreach (NoReturnSqlStatement s in statements.ToArray())
			{
				// Both loops iterate snapshots taken with ToArray, so matched statements can be
				// removed from the live list inside them.
				NoReturnSqlStatement statement = s;

				// Only insert-or-update statements take part. Deletes and plain join-table inserts
				// pass through untouched.
				if (statement is InsertOrUpdateStatement)
				{
					InsertOrUpdateStatement stat = (InsertOrUpdateStatement)statement;

					// check to see if there are any inserts after this one... if so, remove this one, and update the later one to contain 
					// our data...
					foreach (NoReturnSqlStatement s1 in statements.ToArray())
					{
						InsertOrUpdateStatement stat1 = s1 as InsertOrUpdateStatement;

						if (stat1 == null || stat1 == stat) continue;

						bool matched = false;

						// Two statements target the same row when they name the same table, have
						// the same number of key fields, and every key value of the first equals
						// the matching value in the second, with null matching only null. Example:
						// two statements on table T with id '7' match; id '7' against a null id
						// does not.
						if (stat.TableName == stat1.TableName &&
							stat.PrimaryKeyValues.Count == stat1.PrimaryKeyValues.Count)
						{
							// look at the where clauses to see if they match...
							bool allValuesMatch = true;
							foreach (FieldSetValue fv in stat.PrimaryKeyValues)
							{
								object secondValue = stat1.GetPKValue(fv.FieldName);

								// firt test for null...
								if (fv.Value != null && secondValue == null)
								{
									allValuesMatch = false;
									break;
								}
                                if (fv.Value != null && !fv.Value.Equals(secondValue))
								{
									allValuesMatch = false;
									break;
								}
                                if (fv.Value == null && secondValue != null)
								{
									allValuesMatch = false;
									break;
								}
							}

							if (allValuesMatch)
							{
								matched = true;
							}
						}

						if (matched)
						{
							// The statement found later in the live list survives and receives the
							// earlier one's values through SetValue; the earlier one is removed.
							// Example: a statement for row 7 at index 1 setting name, and another
							// at index 4 setting owner, leave only the one at index 4, on which
							// name has been set.
							int sequence1 = statements.IndexOf(stat);
							int sequence2 = statements.IndexOf(stat1);

							InsertOrUpdateStatement laterStatement;
							InsertOrUpdateStatement earlierStatement;

							if (sequence1 > sequence2)
							{
								laterStatement = stat;
								earlierStatement = stat1;
							}
							else
							{
								laterStatement = stat1;
								earlierStatement = stat;
							}

							// copy the data over to the later statement
							foreach (FieldSetValue set in earlierStatement.Values)
							{
								laterStatement.SetValue(set.FieldName, set.Value);
							}
							statements.Remove(earlierStatement);
						}
					}

				}

			}




			// run statements
			try
			{
				// List.Sort orders the run using the statement type's default comparison, not the
				// order in which the statements were added.
				statements.Sort();
				log.LogDebug(this, "about to start running update statements " + statements.Count);
				foreach (NoReturnSqlStatement statement in statements)
				{
					try
					{
						statement.Execute(connection, transaction);
					}
					catch (Exception e)
					{
						// A failure whose message contains "deadlocked" is retried once, after
						// TransactionRetryTime seconds, on the same connection and transaction. A
						// second failure, or any other error, reaches the outer catch, which rolls
						// back.
						if (e.Message.IndexOf("deadlocked") > -1)
						{
							Thread.Sleep(new TimeSpan(0, 0, 0, TransactionRetryTime));
							statement.Execute(connection, transaction);
						}
						else
						{
							throw;
						}
					}
				}
				log.LogDebug(this, "done running update statements");
				// Commit comes before the cache eviction, so the cache is touched only after every
				// statement succeeded. Inside SaveObjects this Commit only lowers the count.
				Commit();

				// Only the root object's cache entry is dropped, so the next GetObject for it
				// reloads from the database. Cached copies of related objects saved in the same
				// call stay in the cache.
				string pk = ((AbstractRelationalMappingObject)o).GetPrimaryKeyId();
				string key = DbHelper.GetObjectKey(t, pk);
				if (cachingTarget != null && cachingTarget.Contains(key))
				{
					cachingTarget.Remove(key);
				}
			}
			catch (Exception e)
			{
				// Rolls back the whole shared connection and wraps the error with the object's
				// ToString in the message.
				log.LogError(this, e);
				Rollback();
				string type = o.GetType().Name;
				try
				{
					type = o.ToString() + "[" + o.GetType().Name + "]";
				}
				catch {
					
				}
				throw new Exception("could not save object " + o.ToString(), e);
			}
		}

		/// <summary>
		/// Walks the object graph from armo with an explicit stack. For each visited object it
		/// appends one InsertOrUpdateStatement, plus the join-table deletes and inserts and the
		/// child-key updates that its relationships need. It also sets the exchange name, calls
		/// BeforeSave, and checks each visited type's tables through CheckType.
		/// </summary>
		private void BuildSaveStatement(AbstractRelationalMappingObject armo, ref List<NoReturnSqlStatement> statements, ref List<string> savedObjects)
		{
			// are we null?  do nothing then this time...
			if (armo == null || savedObjects.Contains(armo.GetPrimaryKeyId())) return;

			Stack<AbstractRelationalMappingObject> toSave = new Stack<AbstractRelationalMappingObject>();
			toSave.Push(armo);

			//normally we would do this recursively, but let's not use the stack!
			while (toSave.Count != 0)
			{
				AbstractRelationalMappingObject cur = toSave.Pop();

				// Type-map records share the primary key of the object they describe, so they are
				// exempt from the visited check. Otherwise the mapping pushed for an object would
				// be skipped as already saved.
				if (cur == null || (!(cur is JalteZaIDToTypeMapping) && savedObjects.Contains(cur.GetPrimaryKeyId())))
					continue;

				// BeforeSave runs before any member value is read, so changes it makes are what
				// gets written.
				cur.BeforeSave();

				log.LogDebug(this, "about to save object " + cur.GetType() + " / " + cur.GetPrimaryKeyId());
				savedObjects.Add(cur.GetPrimaryKeyId());
				Type t = cur.GetType();
				// The type's tables are checked before statements are built against them. This can
				// run reads and a LastCheckTime save on the shared connection.
				CheckType(t, driver, true);
				RelationalMappingTableAttribute tableAtt = RelationalMappingTableAttribute.Of(t);
				string thisTableName = tableAtt.GetTableName(t);
				string thisPk = cur.GetPrimaryKeyId();
				log.LogDebug(this, "Processing table : " + thisTableName);

				// create insert or update statement
				InsertOrUpdateStatement thisObjectStatement = new InsertOrUpdateStatement(thisTableName, cur.NewObject);

				// add message exchange name to thisobject
				cur.SetValue(AbstractRelationalMappingObject.EXCHANGE_NAME_KEY, exchangeName);

				// The row is identified by the table's key column and the object's primary key id.
				// SaveObject's merge step compares these values.
				thisObjectStatement.PrimaryKeyValues.Add(new FieldSetValue(tableAtt.GetKeyName(t), thisPk));
				// Ordinals come from the list count at the moment they are assigned, so they rise
				// in build order. This one is taken before the object's relationship statements
				// are added, although the statement itself is appended last.
				thisObjectStatement.ExecutionOrdinal = statements.Count;

				// put stuff in logical base id to type mapping table
				if (storeTypeMap && !(cur is JalteZaIDToTypeMapping) && !(cur is LastCheckTime))
					toSave.Push(new JalteZaIDToTypeMapping(cur.GetPrimaryKeyId(), cur.GetType().FullName, thisTableName));

				// now go through our members and build statements for each...
				PropertyOrVariableInfo[] infos = DataUtilities.GetInfoForClass(t, false, false);
				// Any member whose type or element type is a mapping object is handled as a
				// relationship. Any other member is saved only if it carries
				// RelationalMappingFieldAttribute.
				foreach (PropertyOrVariableInfo info in infos)
				{
					Type infoType = info.DataType;
					bool isArray = infoType.IsArray;
					// Arrays are classified by their element type, so a member typed as an array
					// of a mapping class is treated as a relationship to that class.
					if (isArray) infoType = infoType.GetElementType();

					log.LogDebug(this, "Found child : " + info.Name + ". Type : " + infoType.Name + ", isArray : " + isArray);

					// if we are an object, then we need to create statements to save ourselves
					// as well...
					if (typeof(AbstractRelationalMappingObject).IsAssignableFrom(infoType))
					{
						log.LogDebug(this, "Child " + info.Name + " is a ARMO ");
						// A mapping-object member without a relationship attribute is ignored on
						// save.
						AbstractRelationshipAttribute rea = AbstractRelationshipAttribute.Of(info.Target);
						if (rea != null)
						{
							object infoTargetValue = info.GetValue(cur);
							if (infoTargetValue != null)
							{
								List<AbstractRelationalMappingObject> childMoList = new List<AbstractRelationalMappingObject>();
								if (isArray)
								{
									if (infoTargetValue != null) childMoList.AddRange((AbstractRelationalMappingObject[])infoTargetValue);
								}
								else
								{
									childMoList.Add((AbstractRelationalMappingObject)infoTargetValue);
								}

								// Never keeps children from being pushed for saving. Always pushes
								// every child. Any other policy pushes a child only when IsDirty
								// is true. Join-table and owned-key rows below are written under
								// every policy.
								if (!(rea.UpdatePolicy == RelationshipUpdatePolicy.Never))
								{
									foreach (AbstractRelationalMappingObject child in childMoList)
									{
										AbstractRelationalMappingObject cm = child;
										log.LogDebug(this, "Pushing child onto stack..." + cm);
										if (rea.UpdatePolicy == RelationshipUpdatePolicy.Always || cm.IsDirty())
											toSave.Push(cm);
									}
								}

								// run against the type of relationship...
								if (rea is RelationalMappingJoinTableRelationshipAttribute)
								{
									RelationalMappingJoinTableRelationshipAttribute r = (RelationalMappingJoinTableRelationshipAttribute)rea;

									log.LogDebug(this, "Join table relationship attr join table : " + r.JoinTableName + ", key maps to " + r.KeyMapsTo + ", related key maps to : " + r.RelatedKeyMapsTo);

									// remove everything from the existing join table for this thing...
									// now re-add...
									DeleteStatement statement = new DeleteStatement();
									// Join-table rows for this object are replaced wholesale: one
									// delete of every row whose KeyMapsTo column equals this
									// object's key, then one insert per current child. Example:
									// parent p1 with children c1 and c2 gives a delete for p1 and
									// inserts (p1, c1) and (p1, c2).
									statement.TableName = r.JoinTableName;
									FieldWhereCondition fieldCondition = new FieldWhereCondition(r.KeyMapsTo, MessageQueryAttributeQueryType.Equals, cur.GetPrimaryKeyId());
									AbstractWhereSet set = new AndWhereSet();
									set.WhereConditions.Add(fieldCondition);
									statement.WhereSets.Add(set);
									statement.ExecutionOrdinal = statements.Count;
									statements.Add(statement);

									foreach (AbstractRelationalMappingObject ra in childMoList)
									{
										AbstractRelationalMappingObject cm = ra;
										InsertStatement objectRelationInsertStatement = new InsertStatement(r.JoinTableName);
										objectRelationInsertStatement.Values.Add(new FieldSetValue(r.KeyMapsTo, cur.GetPrimaryKeyId()));
										// The _type columns store each side's full type name, so
										// loading can resolve an abstract member type to the
										// concrete class.
										objectRelationInsertStatement.Values.Add(new FieldSetValue(r.KeyMapsTo + "_type", cur.GetType().FullName));

										objectRelationInsertStatement.Values.Add(new FieldSetValue(r.RelatedKeyMapsTo, cm.GetPrimaryKeyId()));
										objectRelationInsertStatement.Values.Add(new FieldSetValue(r.RelatedKeyMapsTo + "_type", cm.GetType().FullName));
										objectRelationInsertStatement.ExecutionOrdinal = statements.Count;

										statements.Add(objectRelationInsertStatement);
									}
								}
								else if (rea is RelationalMapingNonOwnedKeyRelationshipAttribute)
								{
									RelationalMapingNonOwnedKeyRelationshipAttribute r = (RelationalMapingNonOwnedKeyRelationshipAttribute)rea;

									log.LogDebug(this, "Non-owned key attr. field = " + r.FieldName);

					
									// Non-owned relationships keep the parent's key in the child's
									// table. Each child gets an insert-or-update that sets
									// FieldName on its row to this object's key. Under OnlyDirty,
									// clean children are skipped.
									if (childMoList.Count > 0)
									{
										foreach (AbstractRelationalMappingObject childMO in childMoList)
										{
											// update the child
											if (r.UpdatePolicy == RelationshipUpdatePolicy.OnlyDirty && !childMO.IsDirty()) continue;

											RelationalMappingTableAttribute childTableAtt = RelationalMappingTableAttribute.Of(childMO.GetType());
											List<FieldSetValue> values = new List<FieldSetValue>();
											values.Add(new FieldSetValue(r.FieldName, cur.GetPrimaryKeyId()));

											string childTable = childTableAtt.GetTableName(childMO.GetType());
											string childPk = childTableAtt.GetKeyName(childMO.GetType());

											InsertOrUpdateStatement objectRelationInsertStatement = new InsertOrUpdateStatement(
												childTable,
												values.ToArray(),
												new FieldSetValue[] { new FieldSetValue(childPk, childMO.GetPrimaryKeyId()) },
												false);

											// The 100000 offset puts these ordinals above the
											// count-based ordinals of other statements as long as
											// fewer than 100000 statements precede them.
											objectRelationInsertStatement.ExecutionOrdinal =  100000 + statements.Count;
											statements.Add(objectRelationInsertStatement);
										}
									}
								}
								else if (rea is RelationalMappingOwnedKeyRelationshipAttribute)
								{
									RelationalMappingOwnedKeyRelationshipAttribute r = (RelationalMappingOwnedKeyRelationshipAttribute)rea;

									// we are our own managers - simple as that.

									if (childMoList.Count > 0)
									{
										// An owned key holds a single reference, so only the first
										// child is used. Its id and full type name go into the
										// FieldName and FieldName_type columns of this object's
										// own row. With no child, those columns are not written.
										AbstractRelationalMappingObject childMO = childMoList[0];

										FieldSetValue idValue = new FieldSetValue(r.FieldName, childMO.GetPrimaryKeyId());
										FieldSetValue typeValue = new FieldSetValue(r.FieldName + "_type", childMO.GetType().FullName);

										thisObjectStatement.Values.Add(idValue);
										thisObjectStatement.Values.Add(typeValue);

										log.LogDebug(this, "owned key attr. field = " + r.FieldName);

									}
									else
									{
										log.LogDebug(this, "owned key attr. field = " + r.FieldName + ", no children in childMoList.");
									}
								}
							}
						}
					}
					else
					{
						// Non-relationship members are saved only when they carry
						// RelationalMappingFieldAttribute.
						RelationalMappingFieldAttribute attr = RelationalMappingFieldAttribute.Of(info.Target);

						if (attr != null)
						{
							log.LogDebug(this, "field attrib found on " + info.Name + ", field name = " + attr.GetFieldName(info) );

							// we are just a simple field with an attribute...
							string fieldName = attr.GetFieldName(info);

							object fieldValue = null;

							// try a converter...
							IRelationalMappingFieldConverter converter = attr.GetConverter(info);

							// When the attribute supplies a converter, it produces the stored
							// value from the whole object; otherwise the member's raw value is
							// used. The converter is also passed along inside the FieldSetValue.
							if (converter != null)
							{
								log.LogDebug(this, "getting value from converter for field " + fieldName);
								fieldValue = converter.GetValue(cur, infoType, isArray, info.Name);
							}

							// and if no converter - take the value directly...
							else
							{
								log.LogDebug(this, "no converter found for field '" + fieldName + "'. getting value directly...");
								fieldValue = info.GetValue(cur);
							}
							
							FieldSetValue f = new FieldSetValue(fieldName, fieldValue, converter);
							thisObjectStatement.Values.Add(f);
						}
					}
				}

				// FINALLY add ourselves right now so that statements get executed in descending order...
				statements.Add(thisObjectStatement);
			}
		}
		#endregion


		#region get methods

		/// <summary>
		/// Loads every row of the type's table as objects of type t, checking its tables first.
		/// </summary>
		public Array GetAllObjects(Type t)
		{
			if (!typeof(AbstractRelationalMappingObject).IsAssignableFrom(t)) throw new Exception("Type " + t + " is not a relational mapping type.");
			CheckType(t, driver, true);

			RelationalMappingTableAttribute tableAtt = RelationalMappingTableAttribute.Of(t);
			string tableName = DbHelper.GetSafeName(tableAtt.GetTableName(t));
			string keyName = DbHelper.GetSafeName(tableAtt.GetKeyName(t));

			SimpleSelectStatement select = GetSelectStatement(t);

			return BuildObjectsFromSelectStatement(t, select);
		}

		public Array GetAllObjects(Type t, int count)
		{
			if (!typeof(AbstractRelationalMappingObject).IsAssignableFrom(t)) throw new Exception("Type " + t + " is not a relational mapping type.");
			CheckType(t, driver, true);

			RelationalMappingTableAttribute tableAtt = RelationalMappingTableAttribute.Of(t);
			string tableName = DbHelper.GetSafeName(tableAtt.GetTableName(t));
			string keyName = DbHelper.GetSafeName(tableAtt.GetKeyName(t));

			SimpleSelectStatement select = GetSelectStatement(t);
			// A negative count means no limit. Zero or more becomes the select's Top.
			if (count >= 0) select.Top = count;

			return BuildObjectsFromSelectStatement(t, select);
		}

		public Array GetAllObjects(Type t, int count, string field, MessageExchangeOrder order)
		{
			if (!typeof(AbstractRelationalMappingObject).IsAssignableFrom(t)) throw new Exception("Type " + t + " is not a relational mapping type.");
			CheckType(t, driver, true);

			RelationalMappingTableAttribute tableAtt = RelationalMappingTableAttribute.Of(t);
			string tableName = DbHelper.GetSafeName(tableAtt.GetTableName(t));
			string keyName = DbHelper.GetSafeName(tableAtt.GetKeyName(t));

			SimpleSelectStatement select = GetSelectStatement(t);
			if (count >= 0) select.Top = count;
			select.Order = order;
			select.OrderByField = field;

			return BuildObjectsFromSelectStatement(t, select);
		}

		public Array GetObjectsWhere(Type t, WhereCondition[] whereConditions)
		{
			if (!typeof(AbstractRelationalMappingObject).IsAssignableFrom(t)) throw new Exception("Type " + t + " is not a relational mapping type.");
			CheckType(t, driver, true);

			RelationalMappingTableAttribute tableAtt = RelationalMappingTableAttribute.Of(t);
			string tableName = DbHelper.GetSafeName(tableAtt.GetTableName(t));
			string keyName = DbHelper.GetSafeName(tableAtt.GetKeyName(t));

			SimpleSelectStatement select = GetSelectStatement(t);
			// Null or empty conditions leave the select unfiltered, so every row is returned.
			if (whereConditions!=null && whereConditions.Length>0) select.WhereSets.Add(new AndWhereSet(whereConditions));

			return BuildObjectsFromSelectStatement(t, select);
		}

		public Array GetObjectsWhere(Type t, WhereCondition[] whereConditions, int count)
		{
			if (!typeof(AbstractRelationalMappingObject).IsAssignableFrom(t)) throw new Exception("Type " + t + " is not a relational mapping type.");
			CheckType(t, driver, true);

			RelationalMappingTableAttribute tableAtt = RelationalMappingTableAttribute.Of(t);
			string tableName = DbHelper.GetSafeName(tableAtt.GetTableName(t));
			string keyName = DbHelper.GetSafeName(tableAtt.GetKeyName(t));

			SimpleSelectStatement select = GetSelectStatement(t);
			if (whereConditions != null && whereConditions.Length > 0) select.WhereSets.Add(new AndWhereSet(whereConditions));
			if (count >= 0) select.Top = count;

			return BuildObjectsFromSelectStatement(t, select);
		}

		public Array GetObjectsWhere(Type t, WhereCondition[] whereConditions, int count, string orderByField, MessageExchangeOrder order)
		{
			if (!typeof(AbstractRelationalMappingObject).IsAssignableFrom(t)) throw new Exception("Type " + t + " is not a relational mapping type.");
			CheckType(t, driver, true);

			RelationalMappingTableAttribute tableAtt = RelationalMappingTableAttribute.Of(t);
			string tableName = DbHelper.GetSafeName(tableAtt.GetTableName(t));
			string keyName = DbHelper.GetSafeName(tableAtt.GetKeyName(t));

			SimpleSelectStatement select = GetSelectStatement(t);
			select.WhereSets.Add(new AndWhereSet(whereConditions));
			if (count >= 0) select.Top = count;
			select.Order = order;
			select.OrderByField = orderByField;

			return BuildObjectsFromSelectStatement(t, select);
		}


		/// <summary>
		/// The caller's where set is added as given, so its own AND or OR semantics decide the
		/// filter.
		/// </summary>
		public Array GetObjectsWhere(Type t, AbstractWhereSet whereSet)
		{
			if (!typeof(AbstractRelationalMappingObject).IsAssignableFrom(t)) throw new Exception("Type " + t + " is not a relational mapping type.");
			CheckType(t, driver, true);

			SimpleSelectStatement select = GetSelectStatement(t);
			select.WhereSets.Add(whereSet);
			return BuildObjectsFromSelectStatement(t, select);
		}

		/// <summary>
		/// A cache hit returns the cached payload without touching the database or checking tables.
		/// Otherwise the object is loaded through GetObjects, and null is returned when no row has
		/// that id.
		/// </summary>
		public object GetObject(Type t, string id)
		{
			if (!typeof(AbstractRelationalMappingObject).IsAssignableFrom(t)) throw new Exception("Type " + t + " is not a relational mapping type.");
			if (cachingTarget != null)
			{
				string key = DbHelper.GetObjectKey(t, id);
				if (cachingTarget.Contains(key))
				{
					Message message = cachingTarget.Get(key);
					return message.PayLoad;
				}
			}

			CheckType(t, driver, true);

			Array items = GetObjects(t, new string[] { id });
			if (items != null && items.Length > 0) return items.GetValue(0);
			return null;
		}

		/// <summary>
		/// Loads the objects whose key is in ids within one read-only scope, so nested relationship
		/// loads share the connection and its identity map. Null or empty ids leave the select
		/// unfiltered, which returns every row. Result order follows the rows returned, not the
		/// order of ids.
		/// </summary>
		public Array GetObjects(Type type, string[] ids)
		{
			CheckType(type, driver, true);
			StartTransaction(IsolationLevel.ReadCommitted, true);
			try
			{
				if (!typeof(AbstractRelationalMappingObject).IsAssignableFrom(type)) throw new Exception("Type " + type + " is not a relational mapping type.");

				RelationalMappingTableAttribute tableAtt = RelationalMappingTableAttribute.Of(type);
				string tableName = DbHelper.GetSafeName(tableAtt.GetTableName(type));
				string keyName = DbHelper.GetSafeName(tableAtt.GetKeyName(type));

				SimpleSelectStatement select = GetSelectStatement(type);
				if (ids != null && ids.Length > 0)
				{
					AndWhereSet set = new AndWhereSet();
					FieldInListCondition inListCondition = new FieldInListCondition(keyName);
					foreach (string id in ids) inListCondition.Values.Add(id);
					set.WhereConditions.Add(inListCondition);
					select.WhereSets.Add(set);
				}
				return BuildObjectsFromSelectStatement(type, select);
			}
			finally
			{
				Commit();
			}
		}

		/// <summary>
		/// Runs a caller-built statement and maps its rows to type t without calling CheckType. The
		/// rows must include the key column of t's table and the mapped field columns, because both
		/// are read by name.
		/// </summary>
		public Array GetObjects(Type t, ReturnSetSQLStatement statement)
		{
			return BuildObjectsFromSelectStatement(t, statement);
		}

		#endregion

		#region functions that operate on arrays of classes with relational map attributes

		/// <summary>
		/// get the saved statement to get a given type
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		private SimpleSelectStatement GetSelectStatement(Type type)
		{
			// Builds a select on the type's table alone, with no fields, conditions or limit;
			// callers add those.
			if (!typeof(AbstractRelationalMappingObject).IsAssignableFrom(type))
			{
				throw new Exception("The type " + type.FullName + " is not a relational mapping type.");
			}

			RelationalMappingTableAttribute tableAtt = RelationalMappingTableAttribute.Of(type);
			string tableName = DbHelper.GetSafeName(tableAtt.GetTableName(type));
			string keyName = DbHelper.GetSafeName(tableAtt.GetKeyName(type));

			SimpleSelectStatement select = new SimpleSelectStatement(tableName);

			return select;
		}

		/// <summary>
		/// build the object given that we know the types of what we are getting
		/// </summary>
		/// <param name="T"></param>
		/// <param name="statement"></param>
		/// <returns></returns>
		private Array BuildObjectsFromSelectStatement(Type T, ReturnSetSQLStatement statement)
		{
			log.LogDebug(this, "starting BuildObjectsFromSelectStatement");
			log.LogDebug(this, string.Format("sql statement: {0}", statement.GetSql()));

			// Read-only scope around the whole build. Recursive relationship loads run nested
			// inside it and share its identity map, and the Commit in finally releases it.
			ConnectionInfo info = StartTransaction(IsolationLevel.ReadCommitted,true);
			log.LogDebug(this, string.Format("connection started: {0}", info.Connection.ConnectionString));

			ArrayList retValue = new ArrayList();
			try
			{
				log.LogDebug(this, "starting dataset fill");
				DataSet set = statement.FillResult(info.Connection);
				log.LogDebug(this, "dataset fill completed");
				// Only the first table of the filled DataSet is read.
				DataTable table = set.Tables[0];

				// An empty result returns a zero-length array of T. The Commit in finally still
				// runs.
				if (table.Rows.Count == 0)
				{
					return (object[])Array.CreateInstance(T, 0);
				}

				log.LogDebug(this, "starting looping through each row");
				foreach (DataRow row in table.Rows)
				{
					// The key column gives each row's id, which together with T forms the lookup
					// key for both the identity map and the cache.
					RelationalMappingTableAttribute tableAtt = RelationalMappingTableAttribute.Of(T);
					string keyName = tableAtt.GetKeyName(T);
					string id = (string)DbHelper.GetValue(row[keyName]);
					string key = DbHelper.GetObjectKey(T, id);

					// Lookup order is this connection's identity map, then the cache. Only a row
					// found in neither is built from the database row.
					if (info.ConnectionObjects.ContainsKey(key))
					{
						retValue.Add(info.ConnectionObjects[key]);
					}
					else if (cachingTarget != null && cachingTarget.Contains(key))
					{
						Message message = cachingTarget.Get(key);
						retValue.Add(message.PayLoad);
					}
					else
					{
						// T needs a public parameterless constructor for Activator.CreateInstance.
						AbstractRelationalMappingObject a = (AbstractRelationalMappingObject)Activator.CreateInstance(T);
						a.SetPrimaryKeyId(id);
						a.SetValue(AbstractRelationalMappingObject.EXCHANGE_NAME_KEY, exchangeName);
						retValue.Add(a);
						
						// The new object is registered in the identity map and the cache before
						// its members are filled. A relationship that leads back to this id
						// therefore receives this same instance, and the recursion stops there.
						info.ConnectionObjects[key] = a;

						if (cachingTarget != null) cachingTarget.Put(new Message(key, a, null));
						RelationalMappingTableAttribute tableAttrib = RelationalMappingTableAttribute.Of(T);
						string thisTable = tableAttrib.GetTableName(T);

						log.LogDebug(this, "Processing table : " + thisTable);

						// now load all the child objects of the relational mapping object...
						PropertyOrVariableInfo[] infos = DataUtilities.GetInfoForClass(T, true, false);
						foreach (PropertyOrVariableInfo pvi in infos)
						{
							Type infoType = pvi.DataType;
							bool isArray = infoType.IsArray;
							if (isArray) infoType = infoType.GetElementType();

							// if we are an object, then we need to query for ourselves as well...
							if (typeof(AbstractRelationalMappingObject).IsAssignableFrom(infoType))
							{
								log.LogDebug(this, "Found child ARMO : " + pvi.Name + ". Type : " + infoType.Name + ", isArray : " + isArray);

								AbstractRelationshipAttribute rea = AbstractRelationshipAttribute.Of(pvi.Target);
								if (rea != null)
								{
									RelationalMappingTableAttribute otherTableAttrib = RelationalMappingTableAttribute.Of(infoType);
									string otherTable = DbHelper.GetSafeName(otherTableAttrib.GetTableName(infoType));
									string otherPk = DbHelper.GetSafeFieldName(otherTable, otherTableAttrib.GetKeyName(infoType));

									// run against the type of relationship...
									if (rea is RelationalMappingJoinTableRelationshipAttribute)
									{
										RelationalMappingJoinTableRelationshipAttribute r = (RelationalMappingJoinTableRelationshipAttribute)rea;
										log.LogDebug(this, "Join table relationship attr join table : " + r.JoinTableName + ", key maps to " + r.KeyMapsTo + ", related key maps to : " + r.RelatedKeyMapsTo);

										// Concrete element types load in two steps: the join table
										// yields the related ids, then GetObjects loads them.
										// Abstract element types first read the stored _type
										// column to group the ids by concrete class.
										if (!infoType.IsAbstract)
										{
											// contained item must be instantiable...
											SimpleSelectStatement joinClassSelectStatement = new SimpleSelectStatement(r.JoinTableName);
											joinClassSelectStatement.Fields.Add(r.RelatedKeyMapsTo);
											FieldInListCondition fc = new FieldInListCondition(r.KeyMapsTo);
											fc.Values.Add(a.GetPrimaryKeyId());
											AndWhereSet and = new AndWhereSet(new WhereCondition[] { fc });
											joinClassSelectStatement.WhereSets.Add(and);

											// GetIdsFromStatement drops null and duplicate ids.
											List<string> ids = GetIdsFromStatement(joinClassSelectStatement);

											// GetObjects returns an array typed as the element
											// type, which is assigned to the member as a whole.
											pvi.SetValue(a, GetObjects(infoType, ids.ToArray()));
										}
										else
										{
											// contained abstract item - we will do some reflection 
											// to pull out the proper type...

											SimpleSelectStatement joinClassSelectStatement = new SimpleSelectStatement(r.JoinTableName);
											joinClassSelectStatement.Fields.Add(r.RelatedKeyMapsTo);
											joinClassSelectStatement.Fields.Add(r.RelatedKeyMapsTo + "_type");

											FieldInListCondition fc = new FieldInListCondition(r.KeyMapsTo);
											fc.Values.Add(a.GetPrimaryKeyId());
											AndWhereSet and = new AndWhereSet(new WhereCondition[] { fc });
											joinClassSelectStatement.WhereSets.Add(and);
											Hashtable h = new Hashtable();

											// Ids are grouped by stored full type name. Example:
											// rows (c1, A), (c2, B), (c3, A) give A with [c1, c3]
											// and B with [c2].
											SqlDataReader reader = joinClassSelectStatement.GetQueryResult(info.Connection);
											while (reader.Read())
											{
												string type = reader[r.RelatedKeyMapsTo + "_type"] as string;
												ArrayList ids = null;
												if (h.ContainsKey(type))
												{
													ids = h[type] as ArrayList;
												}
												else
												{
													ids = new ArrayList();
												}
												ids.Add((string)reader[r.RelatedKeyMapsTo]);
												h[type] = ids;
											}
											reader.Close();

											// start loading actual objects...
											ArrayList actualObjectsToStore = new ArrayList();
											// Candidate classes come from
											// TypeUtilities.FindAllPublicTypes for the abstract
											// type, and each stored name is matched against their
											// FullName.
											Type[] contained = TypeUtilities.FindAllPublicTypes(infoType);
											foreach (string containedType in h.Keys)
											{
												Type instanceType = null;

												// find the actual type...
												foreach (Type possible in contained)
												{
													if (possible.FullName == containedType)
													{
														instanceType = possible;
														break;
													}
												}

												string[] fromDb = (string[])((ArrayList)h[containedType]).ToArray(typeof(string));

												Array actualInstanceObjects = GetObjects(instanceType, fromDb);
												actualObjectsToStore.AddRange(actualInstanceObjects);
											}

											// Results for all concrete types are concatenated, in
											// Hashtable key enumeration order, into one array
											// typed as the abstract element type.
											pvi.SetValue(a, actualObjectsToStore.ToArray(infoType));
										}
									}
									else if (rea is RelationalMapingNonOwnedKeyRelationshipAttribute)
									{
										RelationalMapingNonOwnedKeyRelationshipAttribute r = (RelationalMapingNonOwnedKeyRelationshipAttribute)rea;
										RelationalMappingTableAttribute tableAtt2 = RelationalMappingTableAttribute.Of(a.GetType());
										Array arrayOfInfoTargetType = null;
										// Non-owned relationships are loaded from the child side:
										// select the child table's rows whose FieldName column
										// equals this object's key. For an abstract element type,
										// every public type returned by FindAllPublicTypes is
										// queried the same way and the results are combined.
										if (!infoType.IsAbstract)
										{
											SimpleSelectStatement relatedTableSelectStatement = GetSelectStatement(infoType);
											relatedTableSelectStatement.WhereSets.Add(new AndWhereSet(
												new WhereCondition[] {
									                          new FieldWhereCondition(r.FieldName,MessageQueryAttributeQueryType.Equals,a.GetPrimaryKeyId())
											                  }));
											arrayOfInfoTargetType = BuildObjectsFromSelectStatement(infoType, relatedTableSelectStatement);
										}
										else
										{
											// abstract type
											Type[] subClasses = TypeUtilities.FindAllPublicTypes(infoType);
											if (subClasses != null)
											{
												ArrayList temp = new ArrayList();
												foreach (Type type in subClasses)
												{
													SimpleSelectStatement relatedTableSelectStatement = GetSelectStatement(type);
													relatedTableSelectStatement.WhereSets.Add(new AndWhereSet(
														new WhereCondition[] {
									                          new FieldWhereCondition(r.FieldName,MessageQueryAttributeQueryType.Equals,a.GetPrimaryKeyId())
											                  }));
													Array results = BuildObjectsFromSelectStatement(type, relatedTableSelectStatement);
													if (results != null)
													{
														temp.AddRange(results);
													}
												}

												arrayOfInfoTargetType = temp.ToArray(infoType);
											}
										}

										// the following block of code handles arrays vs. single objects...
										if (arrayOfInfoTargetType != null && arrayOfInfoTargetType.Length > 0)
										{
											// An array member gets every match; a single-valued
											// member gets the first. With no matches, the member
											// keeps the value it had after construction.
											if (isArray)
											{
												pvi.SetValue(a, arrayOfInfoTargetType);
											}

											else
											{
												pvi.SetValue(a, arrayOfInfoTargetType.GetValue(0));
											}
										}
									}
									else if (rea is RelationalMappingOwnedKeyRelationshipAttribute)
									{
										RelationalMappingOwnedKeyRelationshipAttribute r = (RelationalMappingOwnedKeyRelationshipAttribute)rea;
										// An owned key is read from this row's own FieldName
										// column. A null column leaves the member untouched.
										if (!row.IsNull(r.FieldName))
										{
											// figure out the type...
											if (infoType.IsAbstract && !row.IsNull(r.FieldName + "_type"))
											{
												// For an abstract member type, the stored _type name
												// picks the concrete class; otherwise the declared
												// type is loaded. GetObject may answer from the
												// cache.
												Type[] possibles = TypeUtilities.FindAllPublicTypes(infoType);
												Type instanceType = null;
												foreach (Type possible in possibles)
												{
													if (possible.FullName == (string)row[r.FieldName + "_type"])
													{
														instanceType = possible;
														break;
													}
												}
												object relatedObject = GetObject(instanceType, (string)row[r.FieldName]);
												pvi.SetValue(a, relatedObject);
											}
											else
											{
												object relatedObject = GetObject(infoType, (string)row[r.FieldName]);
												pvi.SetValue(a, relatedObject);
											}
										}
									}
								}
							}
							else
							{
								RelationalMappingFieldAttribute attr = RelationalMappingFieldAttribute.Of(pvi.Target);
								if (attr != null)
								{
									log.LogDebug(this, "Found child simple field: " + pvi.Name + ". Type : " + infoType.Name + ", isArray : " + isArray);

									// we are just a simple field with an attribute...
									string fieldName = attr.GetFieldName(pvi);
									// A null result from DbHelper.GetValue leaves the member at
									// its constructed value instead of setting it.
									object fieldValue = DbHelper.GetValue(row[fieldName]);

									if (fieldValue != null)
									{
										// A converter sets the member from the stored value
										// itself. Without one, the value is assigned directly, so
										// its type must suit the member.
										IRelationalMappingFieldConverter converter = attr.GetConverter(pvi);
										if (converter != null)
											converter.SetValue(a, infoType, isArray, pvi.Name, fieldValue);
										else
											pvi.SetValue(a, fieldValue);
									}
								}
							}
						}

						// TakeSnapshot runs only after every member, including relationships, has
						// been filled.
						a.TakeSnapshot();

					}
				}

				log.LogDebug(this, "completed looping through each row");



			}
			finally
			{
				Commit();
			}

			// The array is typed as T, so callers can cast it to object[] as CreateMessages does.
			return retValue.ToArray(T);
		}

		/// <summary>
		/// Reads the first column of every row, skipping nulls and repeats while keeping first-seen
		/// order. Example: rows c1, null, c2, c1 give [c1, c2].
		/// </summary>
		private List<string> GetIdsFromStatement(SimpleSelectStatement select)
		{
			log.LogDebug(this, "GetIdsFromStatement :: Trying to run : \n" + select.GetSql());

			// get all of the IDS from the join table...
			List<string> ids = new List<string>();
			ConnectionInfo info = StartTransaction(IsolationLevel.ReadCommitted,true);
			try
			{
				using (SqlDataReader reader = select.GetQueryResult(info.Connection))
				{
					while (reader.Read())
					{
						string relatedId = (string)DbHelper.GetValue(reader[0]);
						if (relatedId != null && !ids.Contains(relatedId)) ids.Add(relatedId);
					}
				}
			}
			finally
			{
				Commit();
			}
			return ids;

		}

		#endregion

		#region handling deletes


		/// <summary>
		/// A null type, or a null or empty id, does nothing, and so does an id with no row. The
		/// object is loaded first, possibly from the cache, so its relationships can be followed.
		/// </summary>
		public void DeleteObject(Type t, string id)
		{
			if (t == null || string.IsNullOrEmpty(id)) return;
			AbstractRelationalMappingObject obj = (AbstractRelationalMappingObject) GetObject(t, id);
			if (obj != null) DeleteObject(obj);
		}

		/// <summary>
		/// Builds delete statements for the object and for whatever its cascade rules reach, sorts
		/// them, and runs them in one transaction. A failure rolls back the shared connection and
		/// is rethrown wrapped.
		/// </summary>
		public void DeleteObject(AbstractRelationalMappingObject obj)
		{
			if (obj == null) return;
			
			List<DeleteStatement> deletes = new List<DeleteStatement>();
			BuildDeleteStatements(obj, ref deletes, storeTypeMap);
			deletes.Sort();

			ConnectionInfo info = StartTransaction(IsolationLevel.ReadCommitted);
			try
			{
				foreach (DeleteStatement s in deletes)
				{
					log.LogDebug(this, "Running delete : \n" + s.GetSql());
					s.Execute(info.Connection, info.Transaction);
				}
				Commit();
			}
			catch (Exception e)
			{
				log.LogError(this, e);
				Rollback();
				throw new Exception("exception deleting object", e);
			}
		}

		/// <summary>
		/// Returns the delete of the object's own row at startingOrdinal and, when storeTypeMap is
		/// set, the delete of its type-map row at the next ordinal. Example: startingOrdinal
		/// int.MaxValue - 3 gives ordinals int.MaxValue - 3 and int.MaxValue - 2.
		/// </summary>
		private static List<DeleteStatement> GetDeleteStatementForObject(AbstractRelationalMappingObject obj, int startingOrdinal, bool storeTypeMap)
		{
			List<DeleteStatement> statements = new List<DeleteStatement>();
			if (obj == null) return statements;

			RelationalMappingTableAttribute tableAtt = RelationalMappingTableAttribute.Of(obj.GetType());

			DeleteStatement statement = new DeleteStatement();
			statement.TableName = tableAtt.GetTableName(obj.GetType());
			statement.WhereSets.Add(new AndWhereSet(new WhereCondition[] { new FieldWhereCondition(tableAtt.GetKeyName(obj.GetType()), MessageQueryAttributeQueryType.Equals, obj.GetPrimaryKeyId()) }));
			statement.ExecutionOrdinal = startingOrdinal;
			statements.Add(statement);

			// close out our entry in the type map...
			if (storeTypeMap)
			{
				RelationalMappingTableAttribute t = RelationalMappingTableAttribute.Of(typeof(JalteZaIDToTypeMapping));
				DeleteStatement s = new DeleteStatement();
				s.TableName = t.GetTableName(typeof(JalteZaIDToTypeMapping));
				s.WhereSets.Add(new AndWhereSet(new WhereCondition[] { new FieldWhereCondition(t.GetKeyName(typeof(JalteZaIDToTypeMapping)), MessageQueryAttributeQueryType.Equals, obj.GetPrimaryKeyId()) }));
				s.ExecutionOrdinal = startingOrdinal + 1;
				statements.Add(s);
			}

			return statements;
		}

		/// <summary>
		/// Counterpart of BuildSaveStatement for deletes. It walks the objects reached through
		/// cascading relationships with a stack, adds join-table deletes as they are met, and
		/// appends each object's own row deletes after its members have been scanned.
		/// </summary>
		private void BuildDeleteStatements(AbstractRelationalMappingObject armo, ref List<DeleteStatement> statements, bool storeTypeMap)
		{
			// are we null?  do nothing then this time...
			if (armo == null) return;


			List<string> savedObjects = new List<string>();
			Stack<AbstractRelationalMappingObject> toDel = new Stack<AbstractRelationalMappingObject>();
			toDel.Push(armo);

			//normally we would do this recursively, but let's not use the stack!
			while (toDel.Count != 0)
			{
				AbstractRelationalMappingObject cur = toDel.Pop();
				string aPk = cur.GetPrimaryKeyId();

				// Keys already visited are skipped, except for type-map records, so an object
				// reached twice is deleted once.
				if (cur == null || (!(cur is JalteZaIDToTypeMapping) && savedObjects.Contains(aPk)))
					continue;

				log.LogDebug(this, "about to create delete statement for object " + cur.GetType() + " / " + aPk);
				savedObjects.Add(aPk);
				Type t = cur.GetType();
				CheckType(t, driver, true);
				RelationalMappingTableAttribute tableAtt = RelationalMappingTableAttribute.Of(t);
				string thisTableName = tableAtt.GetTableName(t);
				log.LogDebug(this, "Processing table : " + thisTableName);

				// Own-row deletes get ordinals counting down from int.MaxValue by the number of
				// statements gathered so far, which keeps them far above the count-based ordinals
				// of join-table deletes. Example: with 2 statements collected, the row delete gets
				// int.MaxValue - 2.
				List<DeleteStatement> delstats = GetDeleteStatementForObject(cur, int.MaxValue - statements.Count, storeTypeMap);

				// now go through our members and build statements for each...
				PropertyOrVariableInfo[] infos = DataUtilities.GetInfoForClass(t, false, false);
				foreach (PropertyOrVariableInfo info in infos)
				{
					Type infoType = info.DataType;
					bool isArray = infoType.IsArray;
					if (isArray) infoType = infoType.GetElementType();

					log.LogDebug(this, "Found child : " + info.Name + ". Type : " + infoType.Name + ", isArray : " + isArray);

					// if we are an object, then we need to create statements to delete it
					// as well...
					if (typeof(AbstractRelationalMappingObject).IsAssignableFrom(infoType))
					{
						log.LogDebug(this, "Child " + info.Name + " is a ARMO ");
						AbstractRelationshipAttribute rea = AbstractRelationshipAttribute.Of(info.Target);
						if (rea != null)
						{
							object infoTargetValue = info.GetValue(cur);
							if (infoTargetValue != null)
							{
								List<AbstractRelationalMappingObject> childMoList = new List<AbstractRelationalMappingObject>();
								if (isArray)
									childMoList.AddRange((AbstractRelationalMappingObject[])infoTargetValue);
								else
									childMoList.Add((AbstractRelationalMappingObject)infoTargetValue);

								// run against the type of relationship...
								if (rea is RelationalMappingJoinTableRelationshipAttribute)
								{
									RelationalMappingJoinTableRelationshipAttribute r = (RelationalMappingJoinTableRelationshipAttribute)rea;

									log.LogDebug(this, "Join table relationship attr join table : " + r.JoinTableName + ", key maps to " + r.KeyMapsTo + ", related key maps to : " + r.RelatedKeyMapsTo);
									
									// CascadingDeleteJoin removes this object's join-table rows.
									// CascadingDeleteRelatedObject separately decides whether the
									// related objects themselves are deleted.
									if (r.CascadingDeleteJoin)
									{
										// remove everything from the existing join table for this thing...
										DeleteStatement statement = new DeleteStatement();
										statement.TableName = r.JoinTableName;
										statement.WhereSets.Add(new AndWhereSet(new WhereCondition[] { new FieldWhereCondition(r.KeyMapsTo, MessageQueryAttributeQueryType.Equals, aPk) }));
										statement.ExecutionOrdinal = statements.Count;
										statements.Add(statement);
									}


									if (r.CascadingDeleteRelatedObject)
									{
										// now push child onto stack
										foreach (AbstractRelationalMappingObject ra in childMoList)
										{
											AbstractRelationalMappingObject cm = ra;
											if (cm != null)
											{
												log.LogDebug(this, "Pushing child onto stack..." + cm);
												toDel.Push(cm);
											}
										}
									}

								}
								else if (rea is RelationalMapingNonOwnedKeyRelationshipAttribute)
								{
									RelationalMapingNonOwnedKeyRelationshipAttribute r = (RelationalMapingNonOwnedKeyRelationshipAttribute)rea;

									log.LogDebug(this, "Non-owned key attr. field = " + r.FieldName);

					
									// Only a Container relationship deletes the children that
									// point at this object; otherwise their rows are left in
									// place.
									if (r.Container)
									{
										foreach (AbstractRelationalMappingObject ra in childMoList)
										{
											AbstractRelationalMappingObject cm = ra;
											if (cm != null)
											{
												log.LogDebug(this, "Pushing child onto stack..." + cm);
												toDel.Push(cm);
											}
										}
									}
								}
								else if (rea is RelationalMappingOwnedKeyRelationshipAttribute)
								{
									RelationalMappingOwnedKeyRelationshipAttribute r = (RelationalMappingOwnedKeyRelationshipAttribute)rea;

									// we are our own managers - simple as that.
									if (r.CascadingDelete)
									{
										// An owned key holds one reference, so only the first
										// child is pushed, and only if it is not null.
										if (childMoList.Count > 0)
										{
											if (childMoList[0] != null)
												toDel.Push(childMoList[0]);

											log.LogDebug(this, "cascading delete : owned key attr. field = " + r.FieldName);
										}
									}

								}
							}
						}
					}
				}

				// FINALLY add ourselves right now so that statements get executed in descending order...
				statements.AddRange(delstats);
			}
		}

		#endregion

		#region queries

		/// <summary>
		/// True when a type-map record exists for the id, found through the cache or the database.
		/// Only objects saved while storeTypeMap was on have such records.
		/// </summary>
		public bool Contains(string messageID)
		{
			return GetObject(typeof(JalteZaIDToTypeMapping), messageID) != null;
		}

		/// <summary>
		/// Resolves an id to its class through the type-map record, then loads the object of that
		/// class. Returns null when no record exists and throws when the stored type name cannot be
		/// resolved.
		/// </summary>
		public Message Get(string messageID)
		{
			if (!storeTypeMap) throw new Exception("cannot use this method because the type name->object mapping is not turned on");
			JalteZaIDToTypeMapping typeMap = (JalteZaIDToTypeMapping)GetObject(typeof(JalteZaIDToTypeMapping), messageID);
			if (typeMap != null)
			{
				Type type = TypeUtilities.FindTypeByFullName(typeMap.TypeName);
				if (type == null) throw new Exception("could not find type named " + typeMap.TypeName);
				return Get(type, messageID);
			}
			else return null;
		}

		/// <summary>
		/// The table to query comes from the payload type, so the overloads without one throw.
		/// </summary>
		public Message[] Get(ExchangeAttributeQuery[] attributes, MessageQueryType queryType)
		{
			throw new Exception("This method cannot be used in the mapping exchange because the type is not supplied.  Use the variant of this method where the payload type is supplied");
		}

		public string[] GetList(ExchangeAttributeQuery[] attributes, MessageQueryType queryType)
		{
			throw new Exception("This method cannot be used in the mapping exchange because the type is not supplied.  Use the variant of this method where the payload type is supplied");
		}
		/// <summary>
		/// Returns the key values of the rows in payloadType's table that match the attribute
		/// queries. Any combines the conditions with OR; every other query type combines them with
		/// AND.
		/// </summary>
		public string[] GetList(Type payloadType, ExchangeAttributeQuery[] attributes, MessageQueryType queryType)
		{
			if (!typeof(AbstractRelationalMappingObject).IsAssignableFrom(payloadType)) throw new Exception("Type " + payloadType + " is not a relational mapping type.");
			CheckType(payloadType, driver, true);

			RelationalMappingTableAttribute tableAtt = RelationalMappingTableAttribute.Of(payloadType);
			string tableName = DbHelper.GetSafeName(tableAtt.GetTableName(payloadType));
			string keyName = DbHelper.GetSafeName(tableAtt.GetKeyName(payloadType));

			SimpleSelectStatement select = new SimpleSelectStatement(tableName);
			select.Fields.Add(keyName);

			AbstractWhereSet set;
			if (queryType != MessageQueryType.Any)
				set = new AndWhereSet();
			else
				set = new OrWhereSet();

			List<WhereCondition> conditions = new List<WhereCondition>();
			// Each attribute key is used as a column name and compared with its value using the
			// query's comparison type.
			foreach (ExchangeAttributeQuery q in attributes)
			{
				conditions.Add(new FieldWhereCondition(q.Attribute.Key, q.QueryType, q.Attribute.Value));
			}
			set.WhereConditions.AddRange(conditions.ToArray());


			select.WhereSets.Add(set);

			List<string> retVal = new List<string>();
			ConnectionInfo info = StartTransaction(IsolationLevel.ReadCommitted,true);
			// The reader is opened before the try. The finally block disposes it before Commit
			// releases the shared connection.
			SqlDataReader reader = select.GetQueryResult(info.Connection);
			try
			{
				while (reader.Read())
				{
					retVal.Add(reader.GetValue(0) as string);
				}
			}
			finally
			{
				if (reader != null) reader.Dispose();
				Commit();
			}

			return retVal.ToArray();
		}

		public Message[] Get(int count)
		{
			throw new Exception("This method cannot be used in the mapping exchange because the type is not supplied.  Use the variant of this method where the payload type is supplied");
		}

		public Message[] Get(int count, string attributeToOrderBy, MessageExchangeOrder order)
		{
			throw new Exception("This method cannot be used in the mapping exchange because the type is not supplied.  Use the variant of this method where the payload type is supplied");
		}

		/// <summary>
		/// Dispatches on the runtime type of the query. Processing queries run themselves against
		/// this exchange. Select queries return one message whose payload is the filled DataSet,
		/// no-result queries one whose payload is Execute's return value, and raw SQL queries
		/// either form depending on ExpectResult. Each result message gets a new GUID id.
		/// </summary>
		public Message[] Get(IExchangeCustomQuery query)
		{

			try
			{
				if (query is IProcessingExchangeCustomQuery)
				{
					// The processing query may call back into this exchange; its exceptions go to
					// the same catch as the others.
					return (query as IProcessingExchangeCustomQuery).GetResult(this);
				}
				if (query is SimpleSelectStatementQuery)
				{
					ConnectionInfo info = StartTransaction(IsolationLevel.ReadCommitted, true);
					SimpleSelectStatementQuery q = (SimpleSelectStatementQuery)query;
					Message[] retVal = new Message[] { new Message(Guid.NewGuid().ToString(), q.Statement.FillResult(info.Connection), null) };
					Commit();
					return retVal;
				}
				else if (query is NoResultStatementQuery)
				{
					// Non-result statements get a writing transaction, which the Commit below
					// ends.
					ConnectionInfo info = StartTransaction(IsolationLevel.ReadCommitted);
					NoResultStatementQuery q = (NoResultStatementQuery)query;
					Message[] retVal = new Message[] { new Message(Guid.NewGuid().ToString(), q.Statement.Execute(info.Connection, info.Transaction), null) };
					Commit();
					return retVal;
				}
				else if (query is SqlStatementQuery)
				{
					SqlStatementQuery q = (SqlStatementQuery)query;
					if (q.ExpectResult)
					{
						ConnectionInfo info = StartTransaction(IsolationLevel.ReadCommitted, true);
						SqlStatementCommand c = new SqlStatementCommand(q.Sql);
						Message[] retVal = new Message[] { new Message(Guid.NewGuid().ToString(), c.FillResult(info.Connection), null) };
						Commit();
						return retVal;
					}
					else
					{
						ConnectionInfo info = StartTransaction(IsolationLevel.ReadCommitted);
						SqlStatementCommand c = new SqlStatementCommand(q.Sql);
						Message[] retVal = new Message[] { new Message(Guid.NewGuid().ToString(), c.Execute(info.Connection, info.Transaction), null) };
						Commit();
						return retVal;
					}
				}
				else
				{
					throw new Exception(string.Format("this query mechanism only supports one of the follow type of query classes {0}, {1}, {2}", typeof(SimpleSelectStatementQuery).FullName, typeof(NoResultStatementQuery).FullName, typeof(SqlStatementQuery).FullName));
				}
			}
			catch (Exception e)
			{
				log.LogError(this, e);
				Rollback();
				throw new Exception("could not process sql statement", e);
			}
		}

		/// <summary>
		/// Only NoReturnSqlStatement queries are accepted; the returned count comes from
		/// RunUpdateQuery.
		/// </summary>
		public int RunCommand(IExchangeCustomQuery query)
		{
			if (query is NoReturnSqlStatement)
			{
				return RunUpdateQuery(query as NoReturnSqlStatement);
			}
			else
			{
				throw new Exception("This query type is not valid for this type of exchange.  It must be a NoReturnSqlStatement");
			}
		}
		/// <summary>
		/// Runs synchronously; allowAsync is not consulted.
		/// </summary>
		public void RunCommand(IExchangeCustomQuery query, bool allowAsync)
		{
			if (query is NoReturnSqlStatement)
			{
				RunUpdateQuery(query as NoReturnSqlStatement);
			}
			else
			{
				throw new Exception("This query type is not valid for this type of exchange.  It must be a NoReturnSqlStatement");
			}
		}


		public Message[] Get(int count, ExchangeAttributeQuery[] attributes, MessageQueryType queryType, string attributeToOrderBy, MessageExchangeOrder order)
		{
			throw new Exception("This method cannot be used in the mapping exchange because the type is not supplied.  Use the variant of this method where the payload type is supplied");
		}

		public Message Pop()
		{
			throw new Exception("This method cannot be used in the mapping exchange because the type is not supplied.  Use the variant of this method where the payload type is supplied");
		}
		/// <summary>
		/// Loads the object by id through the type map, then deletes it. Returns null when no such
		/// id exists.
		/// </summary>
		public Message Pop(string messageID)
		{
			Message retVal = Get(messageID);
			if (retVal != null)
			{
				Remove(retVal);
				return retVal;
			}
			else return null;
		}

		public Message[] Pop(int count)
		{
			throw new Exception("This method cannot be used in the mapping exchange because the type is not supplied.  Use the variant of this method where the payload type is supplied");
		}

		/// <summary>
		/// Looks up the object through the type map and deletes it along with its cascades. An
		/// unknown id throws.
		/// </summary>
		public void Remove(string messageID)
		{
			object deleteMe = Get(messageID);
			if (deleteMe == null) throw new Exception("could not find object with ID: " + messageID);

			DeleteObject((AbstractRelationalMappingObject)((Message)deleteMe).PayLoad);
		}

		/// <summary>
		/// All deletes share one outer transaction, so the removals commit together, and the first
		/// failure rolls the whole set back.
		/// </summary>
		public void Remove(string[] messageIDs)
		{
			StartTransaction(IsolationLevel.ReadCommitted);
			try
			{
				foreach (string s in messageIDs)
				{
					object deleteMe = Get(s);
					if (deleteMe == null) throw new Exception("could not find object with ID: " + s);

					DeleteObject((AbstractRelationalMappingObject)((Message)deleteMe).PayLoad);
				}
				Commit();
			}
			catch (Exception e)
			{
				log.LogError(this, e);
				Rollback();
				throw new Exception("could not remove objects", e);
			}
		}

		/// <summary>
		/// Only mapping-object payloads can be removed. The message id is not consulted; the
		/// payload's own key decides what is deleted.
		/// </summary>
		public void Remove(Message message)
		{
			if (message.PayLoad is AbstractRelationalMappingObject)
			{
				DeleteObject((AbstractRelationalMappingObject)message.PayLoad);
			}
			else
			{
				throw new Exception("can only remove objects that are relational mapping objects");
			}
		}

		/// <summary>
		/// Wraps the loaded object in a message whose id is its primary key. Returns null when no
		/// row has that id.
		/// </summary>
		public Message Get(Type payloadType, string messageID)
		{
			object getMe = GetObject(payloadType, messageID);
			if (getMe != null)
			{
				if (getMe is AbstractRelationalMappingObject)
				{
					Message returnMessage = new Message(((AbstractRelationalMappingObject)getMe).GetPrimaryKeyId(), getMe, null);
					return returnMessage;
				}
				else throw new Exception("this should not happen...");
			}
			else return null;
		}

		/// <summary>
		/// Builds one where set from the attribute queries, using OR for Any and AND otherwise, and
		/// returns the matches as messages keyed by primary key.
		/// </summary>
		public Message[] Get(Type payloadType, ExchangeAttributeQuery[] attributes, MessageQueryType queryType)
		{
			AbstractWhereSet set;
			if (queryType != MessageQueryType.Any)
				set = new AndWhereSet();
			else
				set = new OrWhereSet();

			foreach (ExchangeAttributeQuery q in attributes)
			{
				set.WhereConditions.Add(new FieldWhereCondition(q.Attribute.Key, q.QueryType, q.Attribute.Value));
			}
			Array a = GetObjectsWhere(payloadType, set);
			return CreateMessages((object[])a);
		}

		/// <summary>
		/// Every result must be a mapping object; the cast in the foreach enforces this.
		/// </summary>
		private static Message[] CreateMessages(object[] results)
		{
			List<Message> retVal = new List<Message>();
			foreach (AbstractRelationalMappingObject o in results)
			{
				retVal.Add(new Message(o.GetPrimaryKeyId(), o, null));
			}

			return retVal.ToArray();
		}


		public Message[] Get(Type payloadType, int count)
		{
			Array a = GetAllObjects(payloadType, count);
			return CreateMessages((object[])a);
		}

		public Message[] Get(Type payloadType, int count, string attributeToOrderBy, MessageExchangeOrder order)
		{
			Array a = GetAllObjects(payloadType, count, attributeToOrderBy, order);
			return CreateMessages((object[])a);
		}

		/// <summary>
		/// The combined set is passed as a single condition, which GetObjectsWhere wraps in another
		/// AND set, so the set's own AND or OR still decides the filter.
		/// </summary>
		public Message[] Get(Type payloadType, int count, ExchangeAttributeQuery[] attributes, MessageQueryType queryType, string attributeToOrderBy, MessageExchangeOrder order)
		{
			AbstractWhereSet set;
			if (queryType != MessageQueryType.Any)
				set = new AndWhereSet();
			else
				set = new OrWhereSet();

			foreach (ExchangeAttributeQuery q in attributes)
			{
				FieldWhereCondition c = new FieldWhereCondition(q.Attribute.Key, q.QueryType, q.Attribute.Value);
				set.WhereConditions.Add(c);
			}

			Array a = GetObjectsWhere(payloadType, new WhereCondition[] { set }, count, attributeToOrderBy, order);
			return CreateMessages((object[])a);
		}

		/// <summary>
		/// Takes the first row the table returns, deletes it and returns it as a message; returns
		/// null on an empty table. The read and the delete run in separate transactions.
		/// </summary>
		public Message Pop(Type payloadType)
		{
			Array arr = GetAllObjects(payloadType, 1);
			if (arr == null || arr.Length == 0) return null;

			DeleteObject((AbstractRelationalMappingObject)arr.GetValue(0));
			return CreateMessages(new object[] { arr.GetValue(0) })[0];
		}

		public Message Pop(Type payloadType, string messageID)
		{
			object retVal = GetObject(payloadType, messageID);
			if (retVal == null) throw new Exception("could not find message with id of: " + messageID);
			DeleteObject((AbstractRelationalMappingObject)retVal);
			return CreateMessages(new object[] { retVal })[0];
		}

		/// <summary>
		/// Reads up to count objects and deletes each inside one outer transaction, so the reads
		/// and deletes commit together. A negative count reads every row.
		/// </summary>
		public Message[] Pop(Type payloadType, int count)
		{
			StartTransaction(IsolationLevel.ReadCommitted);
			try
			{
				Array arr = GetAllObjects(payloadType, count);
				foreach (AbstractRelationalMappingObject o in arr) DeleteObject(o);
				Commit();
				return CreateMessages((object[])arr);
			}
			catch (Exception e)
			{
				log.LogError(this, e);
				Rollback();
				throw new Exception("could not pop objects ", e);
			}
		}
		/// <summary>
		/// A missing id gives null, which DeleteObject ignores.
		/// </summary>
		public void Remove(Type payloadType, string messageID)
		{
			AbstractRelationalMappingObject deleteMe = (AbstractRelationalMappingObject)GetObject(payloadType, messageID);
			DeleteObject(deleteMe);
		}
		/// <summary>
		/// The objects load with one GetObjects call. Ids with no row are simply absent, and null
		/// or empty ids select every row, so every object of the type is deleted.
		/// </summary>
		public void Remove(Type payloadType, string[] messageIDs)
		{
			StartTransaction(IsolationLevel.ReadCommitted);
			try
			{
                foreach (AbstractRelationalMappingObject o in (AbstractRelationalMappingObject[])GetObjects(payloadType, messageIDs)) DeleteObject(o);
				Commit();
			}
			catch (Exception e)
			{
				log.LogError(this, e);
				Rollback();
				throw new Exception("could not delete objects", e);
			}
		}

		/// <summary>
		/// Counts the rows of the type's table through the select's count query in a read-only
		/// scope.
		/// </summary>
		public long GetCount(Type payloadType)
		{
			ConnectionInfo info = StartTransaction(IsolationLevel.ReadCommitted,true);
			try
			{
				SimpleSelectStatement stat = GetSelectStatement(payloadType);
				int result = stat.GetQueryCount(info.Connection);
				Commit();
				return result;
			}
			catch (Exception e)
			{
				log.LogError(this, e);
				Rollback();
				throw new Exception("could not run count", e);
			}
		}

		/// <summary>
		/// Counts type-map records, so only objects saved while storeTypeMap was on are counted.
		/// </summary>
		public long Count
		{
			get
			{
				return GetCount(typeof(JalteZaIDToTypeMapping));
			}
		}

		/// <summary>
		/// Returns the distinct non-null key values of the type's table through
		/// GetIdsFromStatement. Unlike the other reads, it does not call CheckType.
		/// </summary>
		public string[] GetList(Type payloadType)
		{
			RelationalMappingTableAttribute att = RelationalMappingTableAttribute.Of(payloadType);
			SimpleSelectStatement stat = new SimpleSelectStatement(att.GetTableName(payloadType));
			stat.Fields.Add(att.GetKeyName(payloadType));
			return GetIdsFromStatement(stat).ToArray();
		}

		/// <summary>
		/// Ids of every type-map record.
		/// </summary>
		public string[] List
		{
			get
			{
				return GetList(typeof(JalteZaIDToTypeMapping));
			}
		}

		/// <summary>
		/// A single object is saved and the message id is set to its key. An array is saved in one
		/// transaction and keeps the message's id, or receives a new GUID if it had none. Any other
		/// payload throws.
		/// </summary>
		public string Put(Message message)
		{
			if (message.PayLoad is AbstractRelationalMappingObject)
			{
				SaveObject(message.PayLoad);
				message.ID = (message.PayLoad as AbstractRelationalMappingObject).GetPrimaryKeyId();
			}

			else if (message.PayLoad is AbstractRelationalMappingObject[])
			{
				SaveObjects(message.PayLoad as object[]);
			}

			else
			{
				throw new Exception(Translate.This("not allowed to store items that are not AbstractRelationalMappingObjects"));
			}

			if (message.ID == null) message.ID = Guid.NewGuid().ToString();

			return message.ID;
		}

		public string GetInfo()
		{
			return "object relational mapping exchange";
		}

		#endregion


		/// <summary>
		/// used during execution.
		/// determine if the given type contained within the exchange matches what
		/// is being described in the database via the attributes of the class.
		/// also - re-creates the class in the database if it does not currently
		/// exist.
		/// </summary>
		/// <param name="t"></param>
		public void CheckType(Type t, IRelationalMappingDriverInfo driverInfo, bool fix)
		{
			// checks ends up holding this connection string's record. The record is found in the
			// dictionary, or on first use it is created and seeded from the LastCheckTime table.
			TypeCheckedAgainstDB checks = null;

			// The fast path reads the dictionary without the lock. The lock is taken when the
			// entry may need to be created.
			if (typesChecked.ContainsKey(connectionString))
			{
				checks = typesChecked[connectionString];
			}

			else
			{
				lock (typesChecked)
				{
					if (typesChecked.ContainsKey(connectionString))
					{
						checks = typesChecked[connectionString];
					}
				}

				// The entry is stored before it is seeded. The GetAllObjects call below re-enters
				// CheckType for LastCheckTime, finds this entry, and does not seed again.
				if (checks == null)
				{
					checks = new TypeCheckedAgainstDB();
					lock (typesChecked)
					{
						typesChecked[connectionString] = checks;
					}

					// Seeding errors are logged as warnings, and checks keeps whatever was
					// gathered before the error.
					try
					{
						// check LastCheckTime although we don't take shortcuts with it
						// because LastCheckTime will never be checked by the tableStructureComparer...
						
						// build table info for the column
						PropertyOrVariableInfo[] infos = DataUtilities.GetInfoForClass(typeof(LastCheckTime), false, false);
						RelationalMappingTableAttribute att = RelationalMappingTableAttribute.Of(typeof(LastCheckTime));
						string thisTableName = att.GetTableName(typeof(LastCheckTime));
						string thisPk = att.GetKeyName(typeof(LastCheckTime));

						TableStructure tableStruct = new TableStructure();
						BuildTableStructure(tableStruct, thisTableName, thisPk, infos);

						SqlConnection connP = new SqlConnection(ConnectionString);
						try
						{
							SqlCommand c = connP.CreateCommand();
							// If this command throws, the table structure is passed to the driver
							// with fix on, and LastCheckTime is recorded as checked.
							c.CommandText = "select count(*) from " + tableStruct.TableName;
							c.ExecuteScalar();
						}
						catch
						{
							// doesn't exist, let's create, then check the rest...
							driverInfo.CheckTableStructure(connectionString, tableStruct, true);
							checks.typesChecked.Add(typeof(LastCheckTime));
						}


						// Loads every stored LastCheckTime record into dbChecks, keyed by type
						// name.
						Array a = GetAllObjects(typeof(LastCheckTime)) as Array;

						if (a != null)
						{
							foreach (LastCheckTime lstime in a)
							{
								checks.dbChecks[lstime.TypeName] = lstime;
							}
						}
					}

					catch (Exception e)
					{
						log.LogWarn(this, e.ToString());
					}
				}
			}


			// Checks t and then, through the stack, every mapping type reachable from its members,
			// each at most once per connection string.
			Stack<Type> toCheck = new Stack<Type>();
			toCheck.Push(t);

			//normally we would do this recursively, but let's not use the stack!
			while (toCheck.Count != 0)
			{
				Type type = toCheck.Pop();

				// if we've been checked, then move along.
				if (checks.typesChecked.Contains(type))
					continue;

				// do db check...
				if (checks.dbChecks.ContainsKey(type.FullName))
				{
					// When a stored record exists, the comparer's answer decides first, and
					// NotSure falls back to comparing the assembly file's length and last-write
					// ticks with the stored values. A match or a Current answer marks the type
					// checked without touching its tables.
					LastCheckTime lastCheck = checks.dbChecks[type.FullName];

					TypeCheckResult result = TypeCheckResult.NotSure;
					if (tableStructureComparer != null)
					{
						result = tableStructureComparer.IsTypeCurrent(connectionString, new DateTime(lastCheck.CheckDateTime), type);
					}
					if (result == TypeCheckResult.NotSure)
					{
						if (type.Assembly != null && type.Assembly.Location != null)
						{
							// get assembly info...
							FileInfo f = new FileInfo(type.Assembly.Location);
							if (f.Exists)
							{
								// Example: a stored size of 40960 with date ticks equal to the
								// file's gives a match. Any difference in either value logs that
								// the type is out of date and goes on to rebuild the tables.
								if (lastCheck.DllSize == f.Length && lastCheck.DllDate == f.LastWriteTime.Ticks)
								{
									// match!
									checks.typesChecked.Add(type);
									continue;
								}
								else
								{
									log.LogInfo(null, type.Name + " is out of date, updating");
								}
							}
						}
					}
					else if (result == TypeCheckResult.Current)
					{
						log.LogInfo(null, type.Name + " is current, updating");
						checks.typesChecked.Add(type);
						continue;
					}

				}


				// this is required by the db checking system so don't remove it...
				checks.typesChecked.Add(type);

				// add assembly info to database with last run date...
				if (t.Assembly != null && !string.IsNullOrEmpty(t.Assembly.Location))
				{
					// Records the assembly file's size and write time so a later check can skip
					// this work while both are unchanged. An existing record is updated in place
					// and saved again.
					FileInfo f = new FileInfo(t.Assembly.Location);

					if (f.Exists)
					{
						// create a new assembly record - knowing that we can replace it since we check for the correct pk...
						LastCheckTime p = null;
						if (checks.dbChecks.ContainsKey(t.FullName))
						{
							p = checks.dbChecks[t.FullName];
							p.DllDate = f.LastWriteTime.Ticks;
							p.DllSize = f.Length;
						}
						else
						{
							p = new LastCheckTime(type, f.Length, f.LastWriteTime.Ticks);
						}

						SaveObject(p);
						checks.dbChecks[t.FullName] = p;
					}

				}

				// Every checked type must name its table with RelationalMappingTableAttribute;
				// otherwise this throws.
				if (RelationalMappingTableAttribute.Of(type) == null) throw new Exception(Translate.This("Type") + " " + type + " " + Translate.This("is a mapping type but does not define its table name with a") + " [RelationalMappingTableAttribute]");

				// build table info for the column
				PropertyOrVariableInfo[] infos = DataUtilities.GetInfoForClass(type, false, false);
				{
					RelationalMappingTableAttribute att = RelationalMappingTableAttribute.Of(type);
					string thisTableName = att.GetTableName(type);
					string thisPk = att.GetKeyName(type);

					// build table and column info...
					TableStructure tableStruct = new TableStructure();
					BuildTableStructure(tableStruct, thisTableName, thisPk, infos);

					List<TableRelationship> relationships = new List<TableRelationship>();
					// update sub-tables
					foreach (PropertyOrVariableInfo info in infos)
					{
						Type infoType = info.DataType;
						if (infoType.IsArray)
						{
							infoType = infoType.GetElementType();
						}

						// Member types that are mapping objects are queued, so checking one type
						// also checks every type it references.
						if (typeof(AbstractRelationalMappingObject).IsAssignableFrom(infoType))
						{
							if (!checks.typesChecked.Contains(infoType))
							{
								toCheck.Push(infoType);
							}
						}

						AbstractRelationshipAttribute rea = AbstractRelationshipAttribute.Of(info.Target);
						if (rea != null)
						{
							Type t2 = info.DataType;
							if (t2.IsArray)
							{
								t2 = t2.GetElementType();
							}

							if (rea is RelationalMappingJoinTableRelationshipAttribute)
							{
								RelationalMappingJoinTableRelationshipAttribute r = (RelationalMappingJoinTableRelationshipAttribute)rea;

                                TableStructure jointableStruct = new TableStructure();
                                jointableStruct.TableName = r.JoinTableName;
                                // A join table gets four non-null columns: both keys as
                                // varchar(50) and both full type names as varchar(255). A unique
                                // index over the two keys allows each pair only once.
                                jointableStruct.Fields.Add(new TableStructure.TableFieldStructure(r.KeyMapsTo, "varchar(50)", false, null));
                                jointableStruct.Fields.Add(new TableStructure.TableFieldStructure(r.KeyMapsTo + "_type", "varchar(255)", false, null));
                                jointableStruct.Fields.Add(new TableStructure.TableFieldStructure(r.RelatedKeyMapsTo, "varchar(50)", false, null));
                                jointableStruct.Fields.Add(new TableStructure.TableFieldStructure(r.RelatedKeyMapsTo + "_type", "varchar(255)", false, null));
                                jointableStruct.Indexes.Add(new TableStructure.TableIndex(r.JoinTableName + "PrimaryIndex", new string[] { r.KeyMapsTo, r.RelatedKeyMapsTo }, true));

								driverInfo.CheckTableStructure(connectionString, jointableStruct, fix);
							}
							else if (rea is RelationalMapingNonOwnedKeyRelationshipAttribute)
							{
								RelationalMapingNonOwnedKeyRelationshipAttribute nonOwnedKeyAttribute = (RelationalMapingNonOwnedKeyRelationshipAttribute)rea;
								RelationalMappingTableAttribute childTableAttribute = RelationalMappingTableAttribute.Of(t2);
								string childTableName = childTableAttribute.GetTableName(t2);
								if (childTableName == null)
								{
									throw new Exception(Translate.This("no table name specified on other table name structure for type") + ": " + info.DataType);
								}

								TableStructure childTableStructure = new TableStructure();
								childTableStructure.TableName = childTableName;
								// A non-owned relationship adds a nullable varchar(50) FieldName
								// column, with a non-unique index, to the child's table, and that
								// table is checked on its own.
								childTableStructure.Fields.Add(new TableStructure.TableFieldStructure(nonOwnedKeyAttribute.FieldName, "varchar(50)", true, null));
                                childTableStructure.Indexes.Add(new TableStructure.TableIndex(childTableName + "_" + nonOwnedKeyAttribute.FieldName + "Index", new string[] { nonOwnedKeyAttribute.FieldName }, false));

								driverInfo.CheckTableStructure(connectionString, childTableStructure, fix);

								TableRelationship r = new TableRelationship(
										string.Format("NonOwnedRelation_{0}_{1}", thisTableName, childTableName),
										thisTableName,
										childTableName,
										thisPk,
										nonOwnedKeyAttribute.FieldName,
										true);

								relationships.Add(r);
							}
							else if (rea is RelationalMappingOwnedKeyRelationshipAttribute)
							{
								RelationalMappingOwnedKeyRelationshipAttribute r = (RelationalMappingOwnedKeyRelationshipAttribute)rea;

								// we are our own managers - simple as that.
								tableStruct.Fields.Add(new TableStructure.TableFieldStructure(r.FieldName, "varchar(50)", true, null));
								// An owned key adds nullable FieldName and FieldName_type columns
								// to this type's own table before the final check below.
								tableStruct.Fields.Add(new TableStructure.TableFieldStructure(r.FieldName + "_type", "varchar(255)", true,null));
							}
						}
					}

					// The main table is checked last, after the relationship loop has added the
					// owned-key columns to it.
					driverInfo.CheckTableStructure(connectionString, tableStruct, fix);
				}
			}
		}

        /// <summary>
        /// Fills tstruct with the table name and a non-null varchar(50) key column that has a
        /// unique primary index named after the table. It then adds one nullable column, typed by
        /// the attribute, for each RelationalMappingFieldAttribute member, plus any index a member
        /// declares.
        /// </summary>
        private void BuildTableStructure(TableStructure tstruct, string thisTableName, string thisPk, PropertyOrVariableInfo[] infos)
        {
            tstruct.TableName = thisTableName;
            tstruct.Fields.Add(new TableStructure.TableFieldStructure(thisPk, "varchar(50)", false, "0"));
            TableStructure.TableIndex index = new TableStructure.TableIndex(tstruct.TableName + "_PK_INDEX", new string[] { thisPk },true);
            index.IndexIsPrimary = true;
            tstruct.Indexes.Add(index);

            foreach (PropertyOrVariableInfo info in infos)
            {
                RelationalMappingFieldAttribute attr = RelationalMappingFieldAttribute.Of(info.Target);

                if (attr != null)
                {
                    TableStructure.TableFieldStructure typeInfo = new TableStructure.TableFieldStructure(attr.GetFieldName(info), attr.GetFieldSqlDataType(info), true, null);
					
                    tstruct.Fields.Add(typeInfo);

                    RelationalMappingFieldIndexAttribute indexAttrib = RelationalMappingFieldIndexAttribute.Of(info.Target);

                    if (indexAttrib != null)
                    {
                        TableStructure.TableIndex idx = new TableStructure.TableIndex(indexAttrib.IndexName, new string[] { typeInfo.Name }, indexAttrib.Unique);
                        tstruct.Indexes.Add(idx);
                    }
                }
            }
        }

        #region internal classes
        /// <summary>
        /// Per-connection-string record of the types settled in this process and the stored
        /// LastCheckTime rows, keyed by full type name.
        /// </summary>
        private class TypeCheckedAgainstDB
        {
			// used if whole thing is ok...
			public bool standardTypesChecked = false;

			public List<Type> typesChecked = new List<Type>();
			public Dictionary<string, LastCheckTime> dbChecks = new Dictionary<string, LastCheckTime>();
        }

		/// <summary>
		/// internal class used to coordinate whether or not a syncroniztion has been done against the sql database...
		/// </summary>
		[Serializable]	// required for sql save of assemblies
		[RelationalMappingTable("ObjectStructureCheck")]
		public class LastCheckTime : AbstractRelationalMappingObject
		{
			/// <summary>
			/// Full name of the type the record describes; it is the key used when dbChecks is
			/// seeded.
			/// </summary>
			[RelationalMappingField]
			string typeName;

			[RelationalMappingField]
			long dllSize;
			[RelationalMappingField]
			long dllDate;
			/// <summary>
			/// Set to the current time when the object is constructed. CheckType passes it to the
			/// structure comparer as the time of the last check.
			/// </summary>
			[RelationalMappingField]
			long checkDateTime = DateTime.Now.Ticks;


			public LastCheckTime()
			{

			}

			/// <summary>
			/// Takes the assembly file's length and last-write ticks, which CheckType compares
			/// against the file later.
			/// </summary>
			public LastCheckTime(Type t, long dllSize, long dllDate)
			{
				typeName = t.FullName;
				this.dllSize = dllSize;
				this.dllDate = dllDate;
			}

			public string TypeName
			{
				get
				{
					return typeName;
				}
				set
				{
					typeName = value;
				}
			}

			public long DllSize
			{
				get
				{
					return dllSize;
				}
				set
				{
					dllSize = value;
				}
			}

			public long DllDate
			{
				get
				{
					return dllDate;
				}
				set
				{
					dllDate = value;
				}
			}

			public long CheckDateTime
			{
				get
				{
					return checkDateTime;
				}
			}

			/// <summary>
			/// Performs no validation and returns null.
			/// </summary>
			protected override InvalidReason[] RunValidation()
			{
				return null;
			}
		}
        #endregion

    }
}
