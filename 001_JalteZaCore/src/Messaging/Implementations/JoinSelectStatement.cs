/*
 * Builds a SQL select over a primary table plus any number of joined tables, and runs it as a data
 * reader, a filled DataSet or a row count. The statement is a tree of nested definitions. A
 * TableDefinition holds FieldDefinitions that say which columns appear and under which alias, and
 * each JoinDefinition pairs a joined TableDefinition with a where set for its on clause. GetSql
 * walks that tree to produce the select list, the from clause with its joins, the where clause,
 * top, distinct and order by. The execute methods take the same text and then attach the parameter
 * values of the join conditions and of the main where set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using JalteZa.Framework;
using JalteZa.Framework.DataLayer;

namespace JalteZa.Core.Messaging.Implementations
{

    #region JoinSelectStatement

    [Serializable()]
    public class JoinSelectStatement : AbstractValidationObject, ReturnSetSQLStatement
    {
        #region Declarations
        /// <summary>
        /// When true, " distinct " is placed right after select and before any top clause.
        /// </summary>
        public bool Distinct = false;
        /// <summary>
        /// Set once, through the constructor or the PrimaryTable setter. GetSql and GetTableSource
        /// read its members, so it must be set before either runs.
        /// </summary>
        protected TableDefinition primaryTable;
        /// <summary>
        /// The main where set. It feeds both the where text and the command parameters, and an
        /// empty set means no where clause at all.
        /// </summary>
        protected AndWhereSet whereConditions = new AndWhereSet();
        private int maxResultSetSize = -1;
        /// <summary>
        /// Column for the order by clause; null or empty leaves the clause out.
        /// </summary>
        private string orderByField = null;
        private MessageExchangeOrder order = MessageExchangeOrder.Ascending;
        private List<JoinDefinition> joinList = new List<JoinDefinition>();
        /// <summary>
        /// Null leaves out the top clause; the Top setter rejects negative values.
        /// </summary>
        private int? top = null;
        private IConnectionContext cc;
        private string pureSqlQuery = string.Empty;
        #endregion

        #region Constructors
        public JoinSelectStatement()
        {
        }
        public JoinSelectStatement(TableDefinition primaryTable)
        {
            // Throwing here means a statement built through this constructor never starts without
            // a primary table.
            if (primaryTable == null) throw new ArgumentNullException("primaryTable");
            this.primaryTable = primaryTable;
        }
        #endregion

        #region Properties
        public TableDefinition PrimaryTable
        {
            get
            {
                return primaryTable;
            }
            set
            {
                // Assignment succeeds only while no primary table exists. Once one is set, any
                // assignment throws InvalidOperationException, even one passing the same object.
                if (primaryTable==null)
                    primaryTable = value;
                else
                    throw new InvalidOperationException("You can't change primary table!");
            }
        }
        public JalteZa.Framework.DataLayer.IConnectionContext ConnectionContext
        {
            get { return cc; }
            set { cc = value; }
        }

        public AndWhereSet WhereConditions
        {
            get
            {
                return whereConditions;
            }
        }
        #endregion
        #region Methods

        /// <summary>
        /// Collects every reason rather than stopping at the first. A missing or invalid primary
        /// table yields one entry, and each invalid join adds its own, carrying the nested reasons
        /// from GetInvalidReasons.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            List<InvalidReason> list = new List<InvalidReason>();

            if (primaryTable == null)
            {
                list.Add(new InvalidReason(this, "primary table not specified"));
            }
            else if (!primaryTable.IsValid(true))
            {
                list.Add(new InvalidReason(this, "primary table not valid: " + primaryTable.TableName, primaryTable.GetInvalidReasons()));
            }

            foreach (JoinDefinition jd in JoinList)
            {
                if (!jd.IsValid(true))
                {
                    list.Add(new InvalidReason(this, "join not valid", jd.GetInvalidReasons()));
                }
            }

            return list.ToArray();
        }
        /// <summary>
        /// Looks up by table name, not by alias. The primary table is checked first, then the joins
        /// in list order, and the first match wins. With no primary table it returns null before
        /// looking at any join.
        /// </summary>
        public TableDefinition GetTableDefinition(string tableName)
        {
            if (primaryTable == null) return null;

            if (primaryTable.TableName.Equals(tableName)) return primaryTable;

            foreach (JoinDefinition jd in JoinList)
            {
                if (jd.ToJoinTableSource.TableName == tableName)
                {
                    return jd.ToJoinTableSource;
                }
            }
            return null;
        }
        public bool TableExists(string tableName)
        {
            return GetTableDefinition(tableName) != null;
        }
        /// <summary>
        /// Unlike GetTableDefinition, only joins are searched, so the primary table's name gives
        /// null here.
        /// </summary>
        public JoinDefinition GetJoinDefinition(string tableName)
        {
            foreach (JoinDefinition jd in JoinList)
            {
                if (jd.ToJoinTableSource.TableName == tableName)
                {
                    return jd;
                }
            }
            return null;
        }
        public bool JoinExists(string tableName)
        {
            return GetJoinDefinition(tableName) != null;
        }
        public string OrderByField
        {
            get
            {
                return orderByField;
            }
            set
            {
                orderByField = value;
            }
        }
        public MessageExchangeOrder Order
        {
            get
            {
                return order;
            }
            set
            {
                order = value;
            }
        }
        public int? Top
        {
            set
            {
                // Zero is accepted and emitted as " top 0 "; only negative values throw, and null
                // clears the clause.
                if (value.HasValue && value.Value < 0)
                {
                    throw new InvalidOperationException("Top clause can not be less than zero.");
                }
                top = value;
            }
            get
            {
                return top;
            }
        }

        public int MaxResultSetSize
        {
            get { return maxResultSetSize; }
            set { maxResultSetSize = value; }
        }
        public virtual SqlDataReader GetQueryResult(SqlConnection conn)
        {
            // The reader is returned open and the command is not disposed here, so closing the
            // reader is left to the caller.
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = GetSql();

            // Join conditions are parameterised too, so their values are added along with the
            // main where set.
            ApplyJoinValuesToCommand(cmd);
            // An empty main where set adds no where clause in GetSql, so no values are attached
            // for it either.
            if (whereConditions.WhereConditions.Count != 0)
            {
                whereConditions.ApplyValuesToCommand(cmd);
            }

            return cmd.ExecuteReader();
        }

        public virtual DataSet FillResult(SqlConnection conn)
        {
            DataSet ds = new DataSet();
            // The adapter runs the command and fills the DataSet with the result rows; it opens
            // and closes the connection itself if the connection is not already open.
            SqlDataAdapter sda = new SqlDataAdapter();

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = GetSql();

            if (joinList.Count > 0)
            {
                ApplyJoinValuesToCommand(cmd);
                whereConditions.ApplyValuesToCommand(cmd);
            }

            if (whereConditions.WhereConditions.Count != 0)
            {
                whereConditions.ApplyValuesToCommand(cmd);
            }
            sda.SelectCommand = cmd;
            sda.Fill(ds);
            return ds;
        }

        private void ApplyJoinValuesToCommand(SqlCommand cmd)
        {
            // Every condition in every join's on-clause set attaches its values, in join order,
            // matching the joins that GetTableSource writes into the from clause.
            foreach (JoinDefinition jd in joinList)
            {
                foreach (WhereCondition wc in jd.JoinFieldExpression.WhereConditions)
                {
                    wc.ApplyValuesToCommand(cmd);
                }
            }
        }

        public List<JoinDefinition> JoinList
        {
            get
            {
                return joinList;
            }
        }

        public string PureSqlQuery
        {
            get { return pureSqlQuery; }
            set { pureSqlQuery = value; }
        }

        public int GetQueryCount(SqlConnection conn)
        {
            string wheres = "";
            if (whereConditions.WhereConditions.Count != 0) wheres = " where " + whereConditions.GetWhereString();
            string tableSource = GetTableSource();

            // The count uses the same table source and filters but ignores distinct, top and
            // ordering, so it can exceed the rows a select returns. The join parameters are
            // applied as well.
            SqlCommand cmd = new SqlCommand("select count(*) from " + tableSource + wheres, conn);
            ApplyJoinValuesToCommand(cmd);
            if (whereConditions.WhereConditions.Count != 0)
            {
                whereConditions.ApplyValuesToCommand(cmd);
            }
            // count(*) comes back from SQL Server as an int, so the unboxing cast matches the
            // returned type.
            int a = (int)cmd.ExecuteScalar();
            return a;
        }

        /// <summary>
        /// Marks which fields of the statement are part of the result set
        /// </summary>
        /// <param name="fieldAliases">Aliases of the fields to include; required fields are always included</param>
        public void SetResultFields(string[] fieldAliases)
        {
            // Returns without changes when there is no primary table, no field collection or no
            // aliases, so an empty array keeps the current selection rather than clearing it.
            if (primaryTable == null || primaryTable.Fields == null || fieldAliases == null || fieldAliases.Length == 0) return;

            foreach (FieldDefinition fd in primaryTable.Fields)
            {
                FieldDefinition f = fd;
                // Brackets are stripped before the case-sensitive comparison, so a field whose
                // alias is stored as "[Total]" matches "Total" in the array.
                string alias = f.Alias.Replace("[", "").Replace("]", "");
                f.InResultSet = fieldAliases.Contains(alias) || f.IsRequired;
            }

            foreach (JoinDefinition jd in JoinList)
            {
                // Joined tables that read as AllFields are skipped; AllFields is only true when a
                // table has no fields, so there is nothing to mark there.
                if (!jd.ToJoinTableSource.AllFields)
                {
                    foreach (FieldDefinition fd in jd.ToJoinTableSource.Fields)
                    {
                        FieldDefinition f = fd;
                        string alias = f.Alias.Replace("[", "").Replace("]", "");
                        f.InResultSet = fieldAliases.Contains(alias) || f.IsRequired;
                    }
                }
            }
        }

        /// <summary>
        /// Select statement
        /// </summary>
        public override string ToString()
        {
            // Gives the multi-line display form, not the single-line form that the execute methods
            // use.
            return GetSql(true);
        }

        /// <summary>
        /// line break delimited html output of SQL statement
        /// </summary>
        public string ToHtml()
        {
            // The same formatted text, wrapped in a pre element so its line breaks and tabs show
            // in HTML.
            return string.Format("<pre>{0}</pre>", GetSql(true)); ;
        }

        public string GetSql()
        {
            return this.GetSql(false);
        }
        /// <summary>
        /// Builds the text in stages: where clause, from clause, select list, top, and order by. In
        /// formatted mode it then renames generated join aliases. Apart from that renaming,
        /// isFormatted only changes whitespace, not the clauses themselves.
        /// </summary>
        public string GetSql(bool isFormatted)
        {
            string sql = string.Empty;

            string wheres = "";
            // Example: one condition gives " where " followed by the set's text in single-line
            // mode. In formatted mode it gives a newline, "where", a newline and a tab before that
            // text.
            if (whereConditions.WhereConditions.Count != 0)
                if (isFormatted)
                    wheres = "\nwhere\n\t" + whereConditions.GetWhereString(isFormatted);
                else
                    wheres = " where " + whereConditions.GetWhereString(isFormatted);

            string tableSource = GetTableSource(isFormatted);
            string dist = Distinct ? " distinct " : string.Empty;

            List<string> fieldList = new List<string>();
            // Primary table fields are listed first, in collection order, and only those marked
            // InResultSet. Each becomes "alias.field as Alias" through addField.
            foreach (FieldDefinition fd in primaryTable.Fields)
            {
                FieldDefinition f = fd;
                if (f.InResultSet)
                {
                    this.addField(fieldList, this.primaryTable, f);
                }
            }

            foreach (JoinDefinition jd in this.JoinList)
            {
                JoinDefinition jsd = jd;
                // A joined table with no fields and AllFields set contributes "alias.*"; otherwise
                // its marked fields are listed the same way as the primary table's.
                if (jsd.ToJoinTableSource.AllFields)
                {
                    fieldList.Add(jsd.ToJoinTableSource.AliasName + ".*");
                }
                else
                {
                    foreach (FieldDefinition fd in jsd.ToJoinTableSource.Fields)
                    {
                        FieldDefinition f = fd;
                        if (f.InResultSet)
                        {
                            this.addField(fieldList, jsd.ToJoinTableSource, f);
                        }
                    }
                }
            }

            // Example: Top = 10 gives " top 10 ", placed after any distinct text, as in "select
            // distinct  top 10 ..."; SQL ignores the doubled spaces.
            string topString = this.Top.HasValue ? string.Format(" top {0} ", top.Value) : "";

            
            // When no field is marked anywhere and no join uses AllFields, the select list falls
            // back to "*".
            if (fieldList.Count == 0)
            {
                if (isFormatted)
                    sql = "select " + dist + topString + "\n\t*\nfrom\n\t" + tableSource + wheres;
                else
                    sql = "select " + dist + topString + "* from " + tableSource + wheres;
            }
            else
            {
                if (isFormatted)
                    sql = "select " + dist + topString + "\n\t" + String.Join(",\n\t", fieldList.ToArray()) + "\nfrom\n\t" + tableSource + wheres;
                else
                    sql = "select " + dist + topString + string.Join(", ", fieldList.ToArray()) + " from " + tableSource + wheres;

            }

            if (!string.IsNullOrEmpty(orderByField))
            {
                // Only Decending yields desc; any other value, including Ascending, yields asc.
                string orderStr = order == MessageExchangeOrder.Decending ? "desc" : "asc";
                // Closing brackets are doubled so the name stays inside the [ ] quoting, e.g.
                // "a]b" becomes "[a]]b]". The whole value is quoted as one name, so "t.Col"
                // becomes a single bracketed identifier rather than a table and a column.
                string orderByName = orderByField.Replace("]", "]]");
                if (isFormatted)
                    sql += string.Format("\norder by\n\t[{0}] {1}", orderByName, orderStr);
                else
                    sql += string.Format(" order by [{0}] {1}", orderByName, orderStr);
            }

            if (isFormatted)
            {
                // Formatted output only. In each join alias, a match of an underscore followed by
                // 32 lowercase letters or digits is replaced everywhere in the text by a running
                // index, so the first such alias "Orders_" plus 32 characters reads "Orders0", and
                // the next one ends in 1. Joins whose alias does not match do not advance the
                // index.
                string pattern = @"_[0-9a-z]{32}";
                Regex regex = new Regex(pattern);

                int i = 0;
                foreach(JoinDefinition jlist in this.JoinList)
                {
                    JoinDefinition jd = jlist;
                    
                    if (regex.IsMatch(jd.ToJoinTableSource.AliasName))
                    {
                        Match m = regex.Match(jd.ToJoinTableSource.AliasName);
                        sql = sql.Replace(m.Value, i.ToString());
                        i++;
                    }
                }
                // A trailing newline ends the formatted text.
                sql += "\n";
            }


            // This is checked last, so the generated text is built and then dropped whenever
            // PureSqlQuery is set. The execute methods still attach the join and where parameters
            // to the replacement text.
            if (!string.IsNullOrEmpty(PureSqlQuery)) return PureSqlQuery;
            else return sql;
        }

        private void addField(List<string> fields, TableDefinition td, FieldDefinition fd)
        {
            // Each entry reads "<source> as <Alias>", where Alias falls back to the field name.
            // Example: table alias o and field Id with no alias give "o.Id as Id".
            fields.Add(GetFieldName(td, fd) + " as " + fd.Alias);
        }

        public static string GetFieldName(TableDefinition td, FieldDefinition fd)
        {
            // Expression fields skip the alias prefix, so their FieldName text goes into the
            // select list unchanged.
            return fd.IsExpression ? fd.FieldName : td.AliasName + "." + fd.FieldName;
        }

        private string GetTableSource()
        {
            return GetTableSource(false);
        }

        private string GetTableSource(bool isFormatted)
        {
            StringBuilder sb = new StringBuilder();

            // The from clause starts with "Table as Alias" and an optional with (NOLOCK) hint.
            // Each non-null join's expression is then appended directly; join expressions begin
            // with a space, so no separator is added here.
            sb.Append(primaryTable.TableName + " as " + primaryTable.AliasName);
            if (primaryTable.WithNoLock)
                sb.Append(" with (NOLOCK)");

            if (joinList.Count > 0)
            {
                foreach (JoinDefinition jd in joinList)
                {
                    if (jd!=null)
                    {
                        sb.Append(jd.GetExpression(isFormatted));
                    }
                }
            }
            return sb.ToString();
        }

        #endregion
        #region Subclasses
        #region TableDefinition
        /// <summary>
        /// A table within the statement, holding its name, alias, fields and lock hint. The field
        /// collection is created once per instance and is given this table when it is created.
        /// </summary>
        [Serializable()]
        public class TableDefinition: AbstractValidationObject
        {
            #region Declarations
            private string tableName;
            private string aliasName;

            private readonly FieldDefinitionCollection fields;
            private bool allFields = false;
            private bool withNoLock = false;
            #endregion
            #region Constructors

            public TableDefinition()
            {
                fields = new FieldDefinitionCollection(this);
            }

            public TableDefinition(string tableName): this()
            {
                this.tableName = tableName;
            }

            public TableDefinition(string tableName, string aliasName): this()
            {
                this.tableName = tableName;
                this.aliasName = aliasName;
            }
            #endregion

            #region Methods

            public FieldDefinition GetField(string fieldName)
            {
                foreach (FieldDefinition fd in Fields)
                {
                    if (fd.FieldName == fieldName) return fd;
                }
                return null;
            }

            public bool ContainsField(string fieldName)
            {
                return GetField(fieldName) != null;
            }

            #endregion
            #region Properties

            /// <summary>
            /// Table Name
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
            /// Reads true only when the table has no fields and the flag is set. Adding any field
            /// makes it read false whatever the stored flag holds, which switches GetSql and
            /// SetResultFields to handling each field on its own.
            /// </summary>
            public bool AllFields
            {
                get
                {
                    if (fields.Count == 0) 
                        return allFields;
                    else 
                        return false;
                }
                
                set
                {
                    allFields = value;
                }
            }
            public bool WithNoLock
            {
                get
                {
                    return withNoLock;
                }
                set
                {
                    withNoLock = value;
                }
            }
            /// <summary>
            /// Alias Name, defaults to the table name
            /// </summary>
            public string AliasName
            {
                get
                {
                    if (string.IsNullOrEmpty(aliasName)) 
                        return tableName; 
                    else 
                        return aliasName;
                }
                set
                {
                    aliasName = value;
                }
            }

            public FieldDefinitionCollection Fields
            {
                get {return fields;}
            }

            /// <summary>
            /// Rebuilt on every read from the aliases of the fields marked InResultSet, in
            /// collection order; changing the returned list does not affect the fields.
            /// </summary>
            public List<string> ResultSetFields
            {
                get
                {
                    List<string> list = new List<string>();
                    foreach (FieldDefinition fd in this.Fields)
                    {
                        if (fd.InResultSet)
                        {
                            list.Add(fd.Alias);
                        }
                    }
                    return list;
                }
            }

            protected override InvalidReason[] RunValidation()
            {
                List<InvalidReason> list = new List<InvalidReason>();

                // A table needs either fields or AllFields; e.g. a joined table with no fields and
                // AllFields false fails here. An empty name adds a second reason, and each invalid
                // field adds another.
                if (Fields.Count == 0 && !AllFields)
                {
                    list.Add(new InvalidReason(this, "no fields specified in table " + tableName));
                }

                if (string.IsNullOrEmpty(tableName))
                {
                    list.Add(new InvalidReason(this, "table name cannot be null"));
                }
                foreach (FieldDefinition fd in fields)
                {
                    if (!fd.IsValid(true))
                    {
                        list.Add(new InvalidReason(this, "field not valid: " + fd.FieldName, fd.GetInvalidReasons()));
                    }
                }
                return list.ToArray();
            }
            #endregion
        }
        #endregion
        #region FieldDefinition

        /// <summary>
        /// Field Class
        /// </summary>
        [Serializable()]
        public class FieldDefinition: AbstractValidationObject
        {
            private string fieldName;
            private string alias;
            private bool inResultSet;
            private bool isExpression;
            private bool isRequired;
            private bool isPrimaryKey;
            /// <summary>
            /// Reference to a table, only stored and returned by this class.
            /// </summary>
            private TableDefinition tableDef;

            public bool IsPrimaryKey
            {
                get
                {
                    return isPrimaryKey;
                }
                set
                {
                    isPrimaryKey = value;
                }
            }

            /// <summary>
            /// Creates a new Field Definition in which to be added to
            /// a JoinSelectStatement.
            /// </summary>
            public FieldDefinition()
            {
            }

            /// <summary>
            /// Creates a new Field Definition in which to be added to
            /// a JoinSelectStatement.
            /// </summary>
            /// <param name="fieldName">Name of field in table</param>
            public FieldDefinition(string fieldName)
            {
                this.fieldName = fieldName;
                this.inResultSet = true;
            }

            /// <summary>
            /// Creates a new Field Definition in which to be added to
            /// a JoinSelectStatement.
            /// </summary>
            /// <param name="fieldName">Name of field in table</param>
            /// <param name="alias">Alias for field name to use in order business and where clauses</param>
            public FieldDefinition(string fieldName, string alias)
            {
                this.fieldName = fieldName;
                this.alias = alias;
                this.inResultSet = true;
            }

            /// <summary>
            /// Only this constructor lets the caller choose the starting InResultSet value. The
            /// parameterless constructor leaves it false, and the one- and two-argument
            /// constructors set it true.
            /// </summary>
            public FieldDefinition(string fieldName, string alias, bool inResultSet)
            {
                this.fieldName = fieldName;
                this.alias = alias;
                this.inResultSet = inResultSet;
            }



            public string FieldName
            {
                get
                {
                    return fieldName;
                }
                set
                {
                    fieldName = value;
                }
            }

            public string Alias
            {
                get
                {
                    // An empty alias falls back to the field name, so addField and SetResultFields
                    // always have an alias to use.
                    if (string.IsNullOrEmpty(alias)) return fieldName;
                    else return alias;
                }
                set
                {
                    alias = value;
                }
            }

            public bool InResultSet
            {
                get
                {
                    return inResultSet;
                }
                set
                {
                    inResultSet = value;
                }
            }

            public bool IsExpression
            {
                get
                {
                    return isExpression;
                }
                set
                {
                    isExpression = value;
                }
            }

            public bool IsRequired
            {
                get { return isRequired; }
                set { isRequired = value; }
            }

            public TableDefinition TableDef
            {
                get { return tableDef; }
                set { tableDef = value; }
            }

            /// <summary>
            /// Only the field name is checked; the alias, flags and table reference are not
            /// validated.
            /// </summary>
            protected override InvalidReason[] RunValidation()
            {
                List<InvalidReason> list = new List<InvalidReason>();

                if (string.IsNullOrEmpty(fieldName))
                {
                    list.Add(new InvalidReason(this, "field name cannot be null"));
                }

                return list.ToArray();
            }
        }
        #endregion
        #region JoinDefinition

        /// <summary>
        /// Join Class
        /// </summary>
        [Serializable()]
        public class JoinDefinition: AbstractValidationObject
        {
            #region Declarations
            /// <summary>
            /// A left join unless the constructor or the Type setter changes it.
            /// </summary>
            private JoinType type = JoinSelectStatement.JoinType.LeftJoin;

            private TableDefinition toJoinTableSource;
            /// <summary>
            /// Supplies the on-clause text and the parameter values attached by
            /// ApplyJoinValuesToCommand; the three-argument constructor replaces it with the
            /// caller's set.
            /// </summary>
            private AbstractWhereSet joinFieldExpression = new AndWhereSet();
            #endregion
            #region Constructors
            public JoinDefinition()
            {
            }
            public JoinDefinition(JoinType type, JoinSelectStatement.TableDefinition toJoinTableSource, AbstractWhereSet joinFieldExpression)
            {
                this.type = type;
                this.toJoinTableSource = toJoinTableSource;
                this.joinFieldExpression = joinFieldExpression;
            }
            #endregion
            #region Properties
            /// <summary>
            /// Type of Join that is going to take place 
            /// in the SQL query
            /// </summary>
            public JoinType Type
            {
                get { return type; }
                set { type = value; }
            }
            /// <summary>
            /// Source Table that is being joined to
            /// in the SQL query
            /// </summary>
            public TableDefinition ToJoinTableSource
            {
                get
                {
                    return toJoinTableSource;
                }
                set
                {
                    toJoinTableSource = value;
                }
            }
            
            /// <summary>
            /// Joined expression that represents
            /// the fields from one tables that
            /// are being joined
            /// </summary>
            public AbstractWhereSet JoinFieldExpression
            {
                get
                {
                    return joinFieldExpression;
                }
                set
                {
                    joinFieldExpression = value;
                }
            }
            #endregion
            #region Methods

            private string GetJoinType()
            {
                string join = string.Empty;

                // OuterJoin maps to left outer join; any value outside the three enum members
                // falls through to a plain join.
                switch (this.type)
                {
                    case JoinType.LeftJoin:
                        join = " left join ";
                        break;
                    case JoinType.InnerJoin:
                        join = " inner join ";
                        break;
                    case JoinType.OuterJoin:
                        join = " left outer join ";
                        break;
                    default:
                        join = " join ";
                        break;
                }

                return join;
            }

            public string GetExpression()
            {
                return GetExpression(false);
            }

            public string GetExpression(bool isFormatted)
            {
                
                StringBuilder sb = new StringBuilder();

                sb.Append(GetJoinType());

                if (isFormatted)
                {
                    // Drops the trailing space of the join keyword so the formatted text breaks
                    // the line right after it; e.g. " inner join " becomes " inner join" followed
                    // by a newline and a tab.
                    sb.Remove(sb.Length - 1, 1);
                    sb.Append("\n\t");
                }

                sb.Append(toJoinTableSource.TableName).Append(" as ").Append(toJoinTableSource.AliasName);

                if (toJoinTableSource.WithNoLock)
                    sb.Append(" with (NOLOCK)");

                if (isFormatted)
                {
                sb.Append(" on\n\t\t(");
                    sb.Append(joinFieldExpression.GetWhereString(isFormatted));
                    sb.Append(")");
                }
                else
                {
                    // Single-line form, e.g. " left join Orders as o on (<conditions>) ", where
                    // the trailing space keeps the next appended join separated.
                    sb.Append(" on (").Append(joinFieldExpression.GetWhereString(isFormatted)).Append(") ");
                }


                return sb.ToString();
            }

            protected override InvalidReason[] RunValidation()
            {
                List<InvalidReason> list = new List<InvalidReason>();

                if (ToJoinTableSource == null)
                {
                    list.Add(new InvalidReason(this, "join table not specified"));

                }
                else if (!ToJoinTableSource.IsValid(true))
                {
                    list.Add(new InvalidReason(this, "join table not valid: " + ToJoinTableSource.TableName, ToJoinTableSource.GetInvalidReasons()));
                }

                // A join with no on-clause conditions is invalid even when its table is valid; the
                // table name is added to the message when one is known.
                if (JoinFieldExpression.WhereConditions.Count == 0)
                {
                    list.Add(new InvalidReason(this, "no join fields specified" + (ToJoinTableSource == null ? string.Empty : ToJoinTableSource.TableName)));
                }
                return list.ToArray();
            }
            #endregion
        }
        #endregion

        #endregion

        #region Enums
        /// <summary>
        /// GetJoinType maps these to left join, inner join and left outer join respectively.
        /// </summary>
        [Serializable()]
        public enum JoinType
        {
            LeftJoin,
            InnerJoin,
            OuterJoin            
        }
        #endregion
    }
    #endregion
}
