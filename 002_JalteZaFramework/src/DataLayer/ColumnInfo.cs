/*
 * Describes one column of a select list: its source table, column, alias, CLR type and the value
 * that stands for database NULL. GetSelectString turns that description into a select fragment,
 * using the IDAL passed in for name quoting. IsNull tests values against the null marker.
 * ColumnType and IgnoreUpdates are linked: making a column a Function also turns IgnoreUpdates on,
 * and IgnoreUpdates then can't be switched back off.
 */
namespace JalteZa.Framework.DataLayer
{
    using System;

    [Serializable]
    public sealed class ColumnInfo
    {
        private string tableName = string.Empty;
        private string columnName = string.Empty;
        private string aliasName = string.Empty;
        private Type type = null;
        private object nullValue = null;
        private bool ignoreUpdates = false;
        private ColumnInfoType columnType = ColumnInfoType.General;

        public ColumnInfo()
        {
        }

        public ColumnInfo(string columnName, Type type, object nullValue)
        {
            this.tableName = string.Empty;
            // Without an explicit alias, the alias is the column name.
            this.columnName = this.aliasName = columnName;
            this.type = type;
            this.nullValue = nullValue;
        }

        public ColumnInfo(string tableName, string columnName, Type type, object nullValue)
        {
            this.tableName = tableName;
            this.columnName = this.aliasName = columnName;
            this.type = type;
            this.nullValue = nullValue;
        }

        public ColumnInfo(string tableName, string columnName, string aliasName, Type type, object nullValue)
        {
            this.tableName = tableName;
            this.columnName = columnName;
            this.aliasName = aliasName;
            this.type = type;
            this.nullValue = nullValue;
        }

        public string TableName
        {
            get { return tableName; }
            set { tableName = value; }
        }

        public string ColumnName
        {
            get { return columnName; }
            set { columnName = value; }
        }

        public string AliasName
        {
            get { return aliasName; }
            set { aliasName = value; }
        }

        public Type Type
        {
            get { return type; }
            set { type = value; }
        }

        public object NullValue
        {
            get { return nullValue; }
            set { nullValue = value; }
        }
        
        public bool IgnoreUpdates
        {
            get { return ignoreUpdates; }
            set
            {
                // This check only blocks turning IgnoreUpdates off while the type is Function.
                // Setting ColumnType back to General leaves IgnoreUpdates true until it is set
                // again.
                if (value == false && columnType == ColumnInfoType.Function)
                {
                    throw new InvalidOperationException("You can't set IgnoreUpdates = False when ColumnType is Function.");
                }
                ignoreUpdates = value;
            }
        }

        public bool IsNull(object value)
        {
            // DateTime values go to DALProxy.IsDateTimeNull and never reach the nullValue
            // comparison below.
            if (type == typeof (DateTime) && value is DateTime)
            {
                return DALProxy.IsDateTimeNull((DateTime) value);
            }

            // Boxed value types are rarely the same reference, so Equals does most of the
            // matching: a boxed -1 matches a nullValue of -1. Equals also compares types, so an
            // int 0 does not match a long 0.
            return ((value == null) || (value == nullValue) || ((value != null) && (nullValue != null) && value.Equals(nullValue)));
        }

        public ColumnInfoType ColumnType
        {
            get { return columnType; }
            set
            {
                columnType = value;
                if (columnType == ColumnInfoType.Function)
                {
                    // Function columns are not plain table columns, so they are kept out of
                    // updates.
                    ignoreUpdates = true;
                }
            }
        }

        public string GetSelectString(IDAL dal)
        {
            switch (columnType)
            {
                case ColumnInfoType.General:
                    // With SqlServerDAL, table "Users", column "Name" and alias "UserName" become
                    // "[Users].[Name] AS [UserName]".
                    return string.Format("{0}.{1} AS {2}",
                                         dal.GetSQLFieldOrTableName(TableName),
                                         dal.GetSQLFieldOrTableName(ColumnName),
                                         dal.GetSQLFieldOrTableName(AliasName));
                case ColumnInfoType.Function:
                    // For Function columns, columnName holds the whole expression. Neither the
                    // expression nor the alias is quoted.
                    return string.Format("{0} as {1}", columnName, AliasName);
                default:
                    throw new InvalidOperationException("Unknown ColumnInfoType");
            }
        }
    }
}
