/*
 * Attribute holding a column's sort order, an optional field type, a number format and a column
 * name; instances sort by Order.
 */
using System;

namespace JalteZa.Framework
{
    public class ExcelFieldAttribute : Attribute, IComparable
    {
        readonly int order;
        /// <summary>
        /// Stays null when the one-argument constructor is used.
        /// </summary>
        readonly Type fieldType;
        string numberFormat;
        string colName;

        public ExcelFieldAttribute(int order)
        {
            this.order = order;
        }

        public ExcelFieldAttribute(int order, Type fieldType)
        {
            this.order = order;
            this.fieldType = fieldType;
        }

        public string NumberFormat
        {
            get { return numberFormat; }
            set { numberFormat = value; }
        }
        public string ColName
        {
            get { return colName; }
            set { colName = value; }
        }

        public int Order
        {
            get { return order; }
        }
        public Type FieldType
        {
            get { return fieldType; }
        }

        #region IComparable Members

        public int CompareTo(object obj)
        {
            // Null or any other type counts as equal (0) rather than throwing; otherwise Order
            // decides, e.g. 2 against 5 gives a negative value.
            if (!(obj is ExcelFieldAttribute)) return 0;
            else return Order.CompareTo((obj as ExcelFieldAttribute).Order);
        }

        #endregion
    }
}
