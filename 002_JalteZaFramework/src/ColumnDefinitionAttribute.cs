using System;

namespace JalteZa.Framework
{
	/// <summary>
	/// Attribute to mark a property as a column definition.
	/// </summary>
	[Serializable]
	public class ColumnDefinitionAttribute : System.Attribute  
	{
		/// <summary>
		/// Returns DbType from the first ColumnDefinitionAttribute declared directly on the
		/// property, ignoring inherited ones, or null when there is none.
		/// </summary>
		public static object GetDbType(System.Reflection.PropertyInfo property)
		{
            // The cast to an array of this type relies on the filter passed to
            // GetCustomAttributes, so every element is a ColumnDefinitionAttribute.
            ColumnDefinitionAttribute[] colDefinitionCol =
                (ColumnDefinitionAttribute[])property.GetCustomAttributes(typeof(ColumnDefinitionAttribute), false);
            if (colDefinitionCol.Length == 0)
                return null;

            return colDefinitionCol[0].DbType;
		}

        /// <summary>
        /// The column name to use for the definition.
        /// </summary>
        public string ColumnName = "";
        /// <summary>
        /// Flag to tell sprocs to quote the column names.
        /// </summary>
        public bool UseQuoting = false;
        /// <summary>
        /// Flag to tell sprocs that the field is an identity.
        /// </summary>
        public bool IsIdentity = false;
        /// <summary>
        /// The underlying column type for this field.
        /// </summary>
        public object DbType = null;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="useQuoting"></param>
        /// <param name="isIdentity"></param>
        /// <param name="dbType"></param>
        public ColumnDefinitionAttribute(string columnName, bool useQuoting, bool isIdentity, object dbType)
        {
            ColumnName = columnName;
            UseQuoting = useQuoting;
            IsIdentity = isIdentity;
            DbType = dbType;
        }
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="useQuoting"></param>
        /// <param name="isIdentity"></param>
        public ColumnDefinitionAttribute(string columnName, bool useQuoting, bool isIdentity)
        {
            ColumnName = columnName;
            UseQuoting = useQuoting;
            IsIdentity = isIdentity;
        }
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="useQuoting"></param>
		public ColumnDefinitionAttribute(string columnName, bool useQuoting)
		{
			ColumnName = columnName;
			UseQuoting = useQuoting;
		}
		/// <summary>
		/// Constructor
		/// </summary>
		public ColumnDefinitionAttribute()
		{
		}
	}
}
