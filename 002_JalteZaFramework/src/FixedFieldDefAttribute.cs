using System;

namespace JalteZa.Framework
{
	/// <summary>
	/// Fixed length file field declaration
	/// </summary>
	[Serializable()]
	public class FixedFieldDefAttribute : System.Attribute, IComparable
	{
		/// <summary>
		/// Creates FixedFieldDef object
		/// </summary>
		/// <param name="order">Field order in file</param>
		/// <param name="start">Field start index in fixed lenght file line</param>
		/// <param name="length">Field length</param>
		/// <param name="fieldType">Field type</param>
		/// <param name="defValue">Default value</param>
		public FixedFieldDefAttribute(int order, int start, int length, Type fieldType, string defValue) : base()
		{
			// Start and length are stored as given; nothing checks that they are non-negative or
			// that fields do not overlap.
			this._startIndex = start;
			this._order = order;
			this._fieldType = fieldType;
			this._defaultValue = defValue;
			this._length = length;
		}

		/// <summary>
		/// Creates FixedFieldDef object
		/// </summary>
		/// <param name="order">Field order in file</param>
		/// <param name="start">Field start index in fixed lenght file line</param>
		/// <param name="length">Field length</param>
		/// <param name="fieldType">Field type</param>
		public FixedFieldDefAttribute(int order, int start, int length, Type fieldType) : base()
		{
			this._startIndex = start;
			this._order = order;
			this._fieldType = fieldType;
			this._length = length;
		}

		/// <summary>
		/// Creates FixedFieldDef object
		/// </summary>
		/// <param name="order">Field order in file</param>
		/// <param name="start">Field start index in fixed lenght file line</param>
		/// <param name="length">Field length</param>
		public FixedFieldDefAttribute(int order, int start, int length) : base()
		{
			this._startIndex = start;
			this._order = order;
			this._length = length;
		}

		private int _startIndex;
		/// <summary>
		/// Field start index in fixed lenght file line
		/// </summary>
		public int StartIndex
		{
			get{ return this._startIndex; }
			set{ this._startIndex = value; }
		}

		private int _length;
		/// <summary>
		/// Field length
		/// </summary>
		public int Length
		{
			get{ return this._length; }
			set{ this._length = value; }
		}
		
		private int _order;
		/// <summary>
		/// Field order in file
		/// </summary>
		public int Order
		{
			get{ return this._order; }
			set{ this._order = value; }
		}

		/// <summary>
		/// Defaults to string when no field type is given; DefaultValue stays null unless supplied.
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
			// Ordering uses Order only, so StartIndex does not affect sort position; null sorts
			// first and other types throw.
			if (obj == null)
			{
				return 1;
			}
			else if(obj is FixedFieldDefAttribute)
			{
				FixedFieldDefAttribute attrObj = (FixedFieldDefAttribute)obj;
				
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
				throw new ArgumentException("Object for compare is not a FixedFieldDefAttribute", "obj");
			}
		}
	}
}
