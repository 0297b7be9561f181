/*
 * Describes one SQL statement against a single base table and turns it into command text for the
 * data layer. Callers set the table name and query type, plus either an entity (for insert, update
 * and delete) or an entity type (for the select kinds). Optional search criteria can be added, and
 * for selects an order-by string. BuildQuery checks these, gets the DAL from DALFactory for name
 * quoting and parameter creation, and fills the caller's DataParameterList while it assembles the
 * text. A table-name collection, seeded with the base table and handed to the criteria and join
 * builders, decides the FROM clause and which columns a select keeps.
 */
using System;
using System.Text;
using System.Data;
using JalteZa.Framework.Translation;
using System.Collections.Specialized;

namespace JalteZa.Framework.DataLayer
{
    /// <summary>
    /// Contains statements used to execute queris against a databaseabse
    /// </summary>
    public sealed class DatabaseQuery
    {
        /// <summary>
        /// Empty by default; BuildQuery refuses to run while this is null or empty.
        /// </summary>
        string tableName = string.Empty;
        /// <summary>
        /// None until set through a constructor or QueryType. BuildQuery rejects None, and OrderBy
        /// throws unless this is one of the three select kinds, so set the type before touching
        /// OrderBy.
        /// </summary>
        DatabaseQueryType queryType = DatabaseQueryType.None;
        /// <summary>
        /// Optional for the select kinds and forbidden for insert. Update and delete need it to
        /// produce non-empty WHERE text.
        /// </summary>
        SearchCriteria searchCriteria = null;
        /// <summary>
        /// Source of column values for insert and update; required for insert, update and delete,
        /// and not read by selects.
        /// </summary>
        IEntity entity = null;
        /// <summary>
        /// Instantiated with Activator.CreateInstance when a select is built, so it needs a public
        /// parameterless constructor and must implement IEntity; required for the select kinds.
        /// </summary>
        Type entityType = null;

        /// <summary>
        /// Shared by every instance; BuildQuery sets it back to zero on each call while holding the
        /// lock on typeof(DatabaseQuery).
        /// </summary>
        internal static int counter = 0;

        /// <summary>
        /// Initialize a new instance of the <see cref="DatabaseQuery">DatabaseQuery</see> class.
        /// </summary>
        public DatabaseQuery()
        {
        }

        /// <summary>
        /// Initialize a new instance of the <see cref="DatabaseQuery">DatabaseQuery</see> class with specified query type.
        /// </summary>
        /// <param name="queryType">Type of the query</param>
        public DatabaseQuery(DatabaseQueryType queryType)
        {
            this.queryType = queryType;
        }

        /// <summary>
        /// Initialize a new instance of the <see cref="DatabaseQuery">DatabaseQuery</see> class with specified table name and query type.
        /// </summary>
        /// <param name="tableName">Name of the database table</param>
        /// <param name="queryType">Query type</param>
        public DatabaseQuery(string tableName, DatabaseQueryType queryType)
        {
            this.tableName = tableName;
            this.queryType = queryType;
        }

        /// <summary>
        /// Gets or sets the name of the database table
        /// </summary>
        public string TableName
        {
            get { return tableName; }
            set { tableName = value; }
        }

        /// <summary>
        /// Gets or set the query type
        /// </summary>
        public DatabaseQueryType QueryType
        {
            get { return queryType; }
            set { queryType = value; }
        }

        /// <summary>
        /// Gets or sets search criteria
        /// </summary>
        public SearchCriteria SearchCriteria
        {
            get { return searchCriteria; }
            set { searchCriteria = value; }
        }

        /// <summary>
        /// Gets or sets the entity
        /// </summary>
        public IEntity Entity
        {
            get { return entity; }
            set { entity = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="IEntity"/> type
        /// </summary>
        public Type EntityType
        {
            get { return entityType; }
            set { entityType = value; }
        }

        /// <summary>
        /// Determins if the query type instructs IEntity to return an entity or entities.
        /// </summary>
        public bool IsQueryReturningEntities
        {
            get 
            {
                // The same three types that CheckValidQueryType accepts, so true here also means
                // OrderBy can be read and written.
                return queryType == DatabaseQueryType.Select || queryType == DatabaseQueryType.SelectJoin || queryType == DatabaseQueryType.SelectDistinct;
            }
        }

        /// <summary>
        /// Emitted as given after ORDER BY, and only when non-empty and the query is one of the
        /// select kinds.
        /// </summary>
        string orderBy = string.Empty;
        /// <summary>
        /// Gets or sets the order of an "order by" clause.
        /// </summary>
        /// <example>T0010 DESC</example>
        public string OrderBy {
            get
            {
                CheckValidQueryType();
                return orderBy;
            }
            set
            {
                CheckValidQueryType();
                orderBy = value;
            }
        }

        /// <summary>
        /// Throws InvalidOperationException for None, Insert, Update, Delete and any other value
        /// outside the three select kinds. Both OrderBy accessors call it, so even reading OrderBy
        /// fails on other query types.
        /// </summary>
        private void CheckValidQueryType()
        {
            if (queryType != DatabaseQueryType.Select && queryType != DatabaseQueryType.SelectDistinct && queryType != DatabaseQueryType.SelectJoin)
                throw new InvalidOperationException("Current query type do not support 'oder by' clause.");
        }

        /// <summary>
        /// Builds without caller join criteria; for SelectJoin only the entity's own join criteria
        /// are used.
        /// </summary>
        internal string BuildQuery(DataParameterList parameterList)
        {
            return BuildQuery(parameterList, null);
        }

        /// <summary>
        /// Returns the command text and appends every parameter it creates to parameterList. jList
        /// is only read for SelectJoin and goes after the entity's own join criteria. Any failure,
        /// including the DataLayerExceptions raised below, is logged and rethrown wrapped in a new
        /// DataLayerException.
        /// </summary>
        internal string BuildQuery(DataParameterList parameterList, JoinCriteriaList jList)
        {
            // Start time for the debug timing logged in the finally block, whether the build
            // succeeds or throws.
            TimeSpan startTime = TimeSpan.FromTicks(DateTime.Now.Ticks);
            try
            {
                if (tableName == null || tableName.Length == 0)
                    throw new DataLayerException("Invalid database query. Missing table name.");

                // Checks the member each type depends on before any SQL is built. Types not listed
                // here pass through and are rejected by the default case of the second switch.
                switch(queryType)
                {
                    case DatabaseQueryType.None:
                        throw new DataLayerException("Invalid database query type.");
                    case DatabaseQueryType.Insert:
                    case DatabaseQueryType.Delete:
                    case DatabaseQueryType.Update:
                        if (entity == null)
                            throw new DataLayerException("Invalid database query. Missing IEntity.");
                        break;
                    case DatabaseQueryType.Select:
                    case DatabaseQueryType.SelectJoin:
                    case DatabaseQueryType.SelectDistinct:
                        if (entityType == null)
                            throw new DataLayerException("Invalid database query. Missing entity type.");
                        break;
                }

                // Get the right DAL
                IDAL dal = DALFactory.GetDAL();

                // Get a list of all tables acressed
                StringCollection tables = new StringCollection();
                // Seeded with the base table. The criteria and join builders receive this
                // collection, and its contents afterwards decide which extra tables enter the FROM
                // list and which columns a select keeps.
                tables.Add(tableName);

                // Build the WHERE clause
                string whereQuery = string.Empty;
                string tableQuery = string.Empty;
                // Join aliases: their tables are reached through LEFT JOIN, so they stay out of
                // the comma list but still count as tables whose columns may be selected.
                StringCollection aliasTables = new StringCollection();
                string selectQueryJoin = string.Empty;
                // The counter is static and shared by every instance, so resetting it and building
                // the WHERE clause and the join criteria happen under one lock on the type. Without
                // the lock another thread could reset it while this query's criteria are still being
                // built.
                lock (typeof(DatabaseQuery))
                {
                    counter = 0;
                    if (searchCriteria != null)
                        whereQuery = searchCriteria.BuildQuery(parameterList, tables);

                    // Build the table list
                    // Only select types may touch several tables. Insert, update and delete must stay
                    // on the one table named in TableName.
                    if ((queryType != DatabaseQueryType.Select
                        && queryType != DatabaseQueryType.SelectJoin
                        && queryType != DatabaseQueryType.SelectDistinct) && tables.Count > 1)
                        throw new DataLayerException(Translate.This("You can't perform an '{0}' action in more than one table."), queryType);

                    if (queryType == DatabaseQueryType.SelectJoin)
                    {
                        // A throwaway instance, needed only to ask the entity type for its join
                        // criteria; it is dropped right after.
                        IEntity e = (IEntity) Activator.CreateInstance(entityType);
                        JoinCriteriaList allCriteria = e.GetJoinCriteria();

                        if (jList != null)
                        {
                            // The entity may return null, so a list is created when the caller
                            // supplies extra criteria.
                            if (allCriteria == null)
                                allCriteria = new JoinCriteriaList();
                            // Caller criteria come after the entity's own, so their joins appear
                            // later in the FROM clause.
                            allCriteria.AddRange(jList);
                        }

                        e = null;
                        if (allCriteria != null && allCriteria.Count > 0)
                        {
                            StringBuilder sb = new StringBuilder();
                            foreach (JoinCriteria item in allCriteria)
                            {
                                aliasTables.Add(item.TableAlias);
                                // Example, if the DAL returns names unchanged: TableName Customers
                                // with alias C gives ' LEFT JOIN Customers C'. ' ON ...' follows
                                // only when that join's criteria build to non-empty text.
                                sb.AppendFormat(" LEFT JOIN {0} {1}", dal.GetSQLFieldOrTableName(item.TableName), dal.GetSQLFieldOrTableName(item.TableAlias));
                                string jCriteria = string.Empty;
                                if (item.Criteria != null)
                                    jCriteria = item.Criteria.BuildQuery(parameterList, tables);
                                if (jCriteria != null && jCriteria.Length > 0)
                                    sb.AppendFormat(" ON {0}", jCriteria);
                            }
                            selectQueryJoin = sb.ToString();
                        }

                        // Removes each alias from the table collection so the loop below does not
                        // list it again as a comma-separated table.
                        foreach (string tname in aliasTables)
                        {
                            if (tables.Contains(tname))
                                tables.Remove(tname);
                        }

                    }
                }

                StringBuilder sbTable = new StringBuilder();
                // The join text follows the base table directly. With no joins selectQueryJoin is
                // empty and a trailing space remains.
                sbTable.AppendFormat("{0} {1}", dal.GetSQLFieldOrTableName(tableName), selectQueryJoin);
                foreach (string tableNameItem in tables)
                {
                    if (tableNameItem == tableName)
                    {
                        // it's the orginal table - don't add it
                    }
                    else
                    {
                        // Always true here, since the format above writes at least a space.
                        if (sbTable.Length > 0)
                        {
                            sbTable.Append(", ");
                        }
                        // Example, with names returned unchanged: base table Orders plus Customers
                        // in the collection gives 'Orders , Customers', whose rows are related
                        // only by the WHERE clause.
                        sbTable.Append(dal.GetSQLFieldOrTableName(tableNameItem));
                    }
                }
                tableQuery = sbTable.ToString();

                // Build the full query
                StringBuilder fullQueryBuilder = new StringBuilder();
                
                switch(queryType)
                {
                    case DatabaseQueryType.Delete:
                        // Stops an unfiltered DELETE; missing criteria, or criteria that build to
                        // empty text, end the build here.
                        if (whereQuery == null || whereQuery.Length == 0)
                            throw new DataLayerException(Translate.This("You can't delete all records from a database. You must supply at least one search criteria."));

                        fullQueryBuilder.AppendFormat("DELETE FROM {0} WHERE {1}", tableQuery, whereQuery);
                        break;
                    case DatabaseQueryType.Select:
                    case DatabaseQueryType.SelectJoin:
                    case DatabaseQueryType.SelectDistinct:
                        // The WHERE keyword is added only when the criteria text lacks it; empty
                        // criteria leave no WHERE at all.
                        if (whereQuery != null && whereQuery.Length > 0 && !whereQuery.StartsWith("WHERE"))
                            whereQuery = "WHERE " + whereQuery;

                        IEntity entityInstance = (IEntity) Activator.CreateInstance(entityType);
                        if (queryType == DatabaseQueryType.SelectDistinct)
                            fullQueryBuilder.Append("SELECT DISTINCT ");
                        else
                            fullQueryBuilder.Append("SELECT ");
                        // The ID column always comes first, aliased by its AliasName.
                        // GetIDColumnInfo is called once for each of the three parts.
                        fullQueryBuilder.AppendFormat("{0}.{1} AS {2}", dal.GetSQLFieldOrTableName(entityInstance.GetIDColumnInfo().TableName), dal.GetSQLFieldOrTableName(entityInstance.GetIDColumnInfo().ColumnName), dal.GetSQLFieldOrTableName(entityInstance.GetIDColumnInfo().AliasName));

                        ColumnInfoList columns = new ColumnInfoList();
                        columns.AddRange(entityInstance.GetColumnInfos());
                        if (queryType == DatabaseQueryType.SelectJoin)
                            columns.AddRange(entityInstance.GetJoinedColumnInfos());
                        foreach (ColumnInfo item in columns)
                        {
                            // A column is selected only when its table is in the collection or is
                            // a join alias. Any other column is logged and left out rather than
                            // raising an error, so a missing join drops columns without failing
                            // the query.
                            if (tables.Contains(item.TableName) || aliasTables.Contains(item.TableName))
                            {
                                fullQueryBuilder.Append(", " + item.GetSelectString(dal));
                            }
                            else
                            {
                                Global.LogWarning(this, "Column [{0}].[{1}] skipped because table [{0}] isn't included in select query.", item.TableName, item.ColumnName);
                            }
                        }

                        // ORDER BY goes after the WHERE text; the string is appended without
                        // checks.
                        if (!string.IsNullOrEmpty(orderBy))
                            fullQueryBuilder.AppendFormat(" FROM {0} {1} ORDER BY {2}", tableQuery, whereQuery, orderBy);
                        else
                            fullQueryBuilder.AppendFormat(" FROM {0} {1}", tableQuery, whereQuery);
                        break;
                    case DatabaseQueryType.Insert:
                        // Inserts take values only from the entity. With no criteria the table
                        // collection keeps just the base table.
                        if (searchCriteria != null)
                            throw new DataLayerException(Translate.This("You can't use search criterias when inserting data."));

                        StringBuilder columnNames = new StringBuilder();
                        StringBuilder columnValues = new StringBuilder();

                        ColumnInfoList allColumns = new ColumnInfoList();
                        // The ID column is written on insert, unlike update, which reads only
                        // GetColumnInfos.
                        allColumns.Add(entity.GetIDColumnInfo());
                        allColumns.AddRange(entity.GetColumnInfos());
                        foreach (ColumnInfo columnInfoItem in allColumns)
                        {
                            if (columnInfoItem.ColumnType == ColumnInfoType.Function)
                                continue; // Don't add readonly fields

                            // Every written column must belong to the base table. The first
                            // foreign one aborts the build after parameters for earlier columns
                            // were already added to parameterList.
                            if (columnInfoItem.TableName != tableName)
                                throw new DataLayerException("You can't insert data in more than one table at once.");

                            if (columnNames.Length > 0)
                                columnNames.Append(", ");
                            columnNames.Append(dal.GetSQLFieldOrTableName(columnInfoItem.ColumnName));

                            if (columnValues.Length > 0)
                                columnValues.Append(", ");
                            // The parameter name is derived from the column name, so two columns
                            // with the same name would produce the same parameter name.
                            string paramName = dal.GetSQLParameterName(columnInfoItem.ColumnName);
                            columnValues.Append(paramName);

                            // The value is read from the entity through its ColumnInfo indexer,
                            // and the column's NullValue is passed to the DAL with it.
                            IDataParameter param = dal.CreateParameter(paramName, columnInfoItem.Type, entity[columnInfoItem], columnInfoItem.NullValue);
                            parameterList.Add(param);
                        }

                        // Example, names unchanged: table Orders with columns ID and Total gives
                        // 'INSERT INTO Orders (ID, Total) VALUES(p, q)', where p and q are the
                        // names the DAL formed.
                        fullQueryBuilder.AppendFormat("INSERT INTO {0}({1}) VALUES({2})", tableQuery, columnNames.ToString(), columnValues.ToString());
                        break;
                    case DatabaseQueryType.Update:
                        // The same guard as delete: an update with no WHERE text is refused rather
                        // than touching every row.
                        if (whereQuery == null || whereQuery.Length == 0)
                            throw new DataLayerException(Translate.This("You can't update all records in a database. You must supply at least one search criteria."));

                        StringBuilder updateListBuilder = new StringBuilder();
                        // Only GetColumnInfos is read, without GetIDColumnInfo, so the SET list
                        // holds the ID column only if that list includes it.
                        foreach (ColumnInfo columnInfoItem in entity.GetColumnInfos())
                        {
                            // Columns flagged IgnoreUpdates get neither a SET entry nor a
                            // parameter.
                            if (columnInfoItem.IgnoreUpdates)
                                continue;

                            // As with insert, every updated column must belong to the base table.
                            if (columnInfoItem.TableName != tableName)
                                throw new DataLayerException("You can't update data in more than one table at once.");

                            if (updateListBuilder.Length > 0)
                                updateListBuilder.Append(", ");

                            string colName = dal.GetSQLFieldOrTableName(columnInfoItem.ColumnName);
                            string paramName = dal.GetSQLParameterName(columnInfoItem.ColumnName);
                            updateListBuilder.AppendFormat("{0} = {1}", colName, paramName);

                            IDataParameter param = dal.CreateParameter(paramName, columnInfoItem.Type, entity[columnInfoItem], columnInfoItem.NullValue);
                            parameterList.Add(param);
                        }

                        fullQueryBuilder.AppendFormat("UPDATE {0} SET {1} WHERE {2}", tableQuery, updateListBuilder.ToString(), whereQuery);
                        break;
                    default:
                        // Reached for any value not handled above; None never gets here because
                        // the first switch already threw.
                        throw new DataLayerException(Translate.This("Incorrect database query type. ({0})"), queryType);
                }

                return fullQueryBuilder.ToString();
            }
            catch(Exception e)
            {
                Global.LogError(this, e, "Error building query.");
                // Every exception is wrapped, so callers always receive a DataLayerException
                // carrying the original, even when it was one already.
                throw new DataLayerException(e, "Error building query.");
            }
            finally
            {
                // Elapsed wall-clock time, logged at debug level after success and failure alike.
                TimeSpan endTime = TimeSpan.FromTicks(DateTime.Now.Ticks) - startTime;
                Global.LogDebug(this, "BuildQuery took {0}.", endTime);
            }
        }

    }
}
