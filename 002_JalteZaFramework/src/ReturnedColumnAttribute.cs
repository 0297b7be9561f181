using System;

namespace JalteZa.Framework
{
	/// <summary>
	/// Description of ReturnedColumnAttribute.
	/// </summary>
	[Serializable]
	public class ReturnedColumnAttribute : System.Attribute
	{
		
		private string _columnName;
		
		private int _columnOrder;

		/// <summary>
		/// Column name
		/// </summary>
		public string ColumnName
		{
			get
			{
				return _columnName;
			}
			set
			{
				_columnName = value;
			}
		}
		
		/// <summary>
		/// Column order
		/// </summary>
		public int ColumnOrder
		{
			get
			{
				return _columnOrder;
			}
			set
			{
				_columnOrder = value;
			}
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="columnName">Column Name</param>
		/// <param name="columnOrder">Column order</param>
		public ReturnedColumnAttribute(string columnName, int columnOrder)
		{
			_columnName = columnName;
			_columnOrder = columnOrder;
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="columnOrder">Column order</param>
		public ReturnedColumnAttribute(int columnOrder) : this(null, columnOrder)
		{
		}
	}
}
