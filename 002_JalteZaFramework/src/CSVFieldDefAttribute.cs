using System;

namespace JalteZa.Framework
{
	/// <summary>
	/// Delimited file field declaration
	/// </summary>
	[Serializable ()]
	public class CSVFieldDefAttribute : System.Attribute, IComparable
	{
		/// <summary>
		/// Creates CSVFieldDef object
		/// </summary>
		/// <param name="order">Field order in delimited file</param>
		/// <param name="fieldType">Field type</param>
		/// <param name="defValue">Default value</param>
		public CSVFieldDefAttribute(int order, Type fieldType, string defValue) : base()
		{
			this._order = order;
			this._fieldType = fieldType;
			this._defaultValue = defValue;
		}

		/// <summary>
		/// Creates CSVFieldDef object
		/// </summary>
		/// <param name="order">Field order in delimited file</param>
		/// <param name="fieldType">Field type</param>
		public CSVFieldDefAttribute(int order, Type fieldType) : base()
		{
			this._order = order;
			this._fieldType = fieldType;
		}

		/// <summary>
		/// Creates CSVFieldDef object
		/// </summary>
		/// <param name="order">Field order in delimited file</param>
		public CSVFieldDefAttribute(int order) : base()
		{
			this._order = order;
		}

		private int _order;
		/// <summary>
		/// Field order in delimited file
		/// </summary>
		public int Order
		{
			get{ return this._order; }
			set{ this._order = value; }
		}

		/// <summary>
		/// Defaults to string when the constructor is not given a field type; DefaultValue stays
		/// null unless supplied.
		/// </summary>
		private Type _fieldType = typeof(string);
		/// <summary>
		/// Field type
		/// </summary>
		public Type FieldType
		{
			get{ return this._fieldType; }
			set{ this._fieldType = value; }
		}

		private string _defaultValue;
		/// <summary>
		/// Default value
		/// </summary>
		public string DefaultValue
		{
			get{ return this._defaultValue; }
			set{ this._defaultValue = value; }
		}

		/// <summary>
		/// Returns value which indicates the current instance precedes, follows or occurs in the same position in the sort order as the supplied object
		/// </summary>
		/// <param name="obj">Object to compare</param>
		/// <returns>Returns a signed number indicating the position of this instance in the sort order in relation to the <paramref name="obj"/> parameter</returns>
		public int CompareTo(object obj) 
		{
			// A null argument sorts before this instance; equal Order values compare as 0, so
			// sorting does not keep duplicate orders in any fixed sequence.
			if (obj == null)
			{
				return 1;
			}
			else if(obj is CSVFieldDefAttribute)
			{
				CSVFieldDefAttribute attrObj = (CSVFieldDefAttribute)obj;
				
				if(this.Order > attrObj.Order)
				{
					return 1;
				}
				else if (this.Order < attrObj.Order)
				{
					return -1;
				}
				return 0;
			}
			else
			{
				// Comparing with any other type throws, so mixed lists cannot be sorted with this
				// comparer.
				throw new ArgumentException("Object for compare is not a CSVFieldDefAttribute", "obj");
			}
		}
	}
}
