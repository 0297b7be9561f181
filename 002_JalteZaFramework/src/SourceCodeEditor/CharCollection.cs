using System;
using System.Collections;
using System.Collections.Generic;

namespace JalteZa.Framework.SourceCodeEditor
{
	/// <summary>
	/// Summary description for CharCollection.
	/// </summary>
	public sealed class CharCollection : IList
	{
		/// <summary>
		/// Backing array, replaced by a new copy on every Add, Insert and RemoveAt. It is never
		/// null after construction.
		/// </summary>
		private char[] separators = null;
		/// <summary>
		/// Constructor.
		/// </summary>
		public CharCollection()
		{
			Clear();
		}
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="chars">The chars to initiaze the array with.</param>
		public CharCollection(string chars):this()
		{
			AddRange(chars);
		}
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="chars">The chars to initiaze the array with.</param>
		public CharCollection(char[] chars):this()
		{
			AddRange(chars);
		}
		/// <summary>
		/// A default set of seperator chars.
		/// </summary>
		public static CharCollection DefaultSeparatorChars = new CharCollection(new char[]{' ','\r','\n',',','.','-','+','/'});/// <summary>
		/// Add a range of chars to this collection.
		/// </summary>
		/// <param name="chars">The chars to add.</param>
		public void AddRange(string chars)
		{
			if (chars != null && chars.Length >0) AddRange(chars.ToCharArray());
		}
		/// <summary>
		/// Add a range of chars to this collection.
		/// </summary>
		/// <param name="chars">The chars to add.</param>
		public void AddRange(char[] chars)
		{
			if (chars != null && chars.Length > 0)
			{
				foreach(char h in chars)
				{
					Add(h);
				}
			}
		}
		#region IList Members

		/// <summary>
		/// To indicate that this is not a read-only collection.
		/// </summary>
		public bool IsReadOnly
		{
			get
			{
				return false;
			}
		}

		public bool IsFixedSize
		{
			get
			{
				return false;
			}
		}

		object System.Collections.IList.this[int index]
		{
			get
			{
				return separators[index];
			}
			set
			{
				if (value is char)
					this[index] = (char)value;
				else
					throw new InvalidOperationException("You can only add chars to this collection.");
			}
		}
		/// <summary>
		/// The indexed char to get or set.
		/// </summary>
		public char this[int index]
		{
			get
			{
				return separators[index];
			}
			set
			{
				// Setting a char already held at another index throws. Only this setter rejects
				// duplicates.
				int i = IndexOf(value);
				if (i != -1 && i != index)
					throw new InvalidOperationException("Value already in list.");
				separators[index] = value;
			}
		}
		/// <summary>
		/// Remove a char at the specified index. This method is a subandard method, better use a List instead.
		/// </summary>
		/// <param name="index">The value's index.</param>
		public void RemoveAt(int index)
		{
			// An out-of-range index is ignored here, while Insert throws for one.
			if (index>=0 && index < separators.Length)
			{
				char[] tmp = new char[separators.Length - 1];
				int i = 0;
				for (; i < index;i++)
				{
					tmp[i]=separators[i];
				}
				for (i = index;i < separators.Length - 1;i++)
				{
					tmp[i]=separators[i + 1];
				}
				separators= tmp;

			}
		}
		void System.Collections.IList.Remove(object value)
		{
			if (value is char)
				Remove((char)value);
		}
		/// <summary>
		/// Remove a char.
		/// </summary>
		/// <param name="value">The char to remove.</param>
		public void Remove(char value)
		{
			// A char that is not present is ignored.
			int i = IndexOf(value);
			if (i == -1)
				return;
			RemoveAt(i);

		}

		void System.Collections.IList.Insert(int index, object value)
		{
			if (value is char)
				Insert(index,(char)value);
			else
				throw new InvalidOperationException("You can only add chars to this array.");
		}

		/// <summary>
		/// Insert a char at the specified index. This method is a substandard, better use a List for this purpose.
		/// </summary>
		/// <param name="index">The zero-based index to insert the char at.</param>
		/// <param name="value">The char to insert.</param>
		public void Insert(int index, char value)
		{
			// An index equal to Count appends. Any other out-of-range index throws.
			if (index>=0 && index < separators.Length)
			{
				char[] tmp = new char[separators.Length + 1];
				int i = 0;
				for (; i < index;i++)
				{
					tmp[i]=separators[i];
				}
				tmp[index]=value;
				for (i = index;i < separators.Length;i++)
				{
					tmp[i+1]=separators[i];
				}
				separators= tmp;
			}
			else if (index == separators.Length)
				Add(value);
			else
				throw new IndexOutOfRangeException();
		}

		int System.Collections.IList.Add(object value)
		{
			if (value is char)
				return Add((char)value);
			throw new InvalidOperationException("You can only add chars to this array.");
		}
		/// <summary>
		/// Add a char.
		/// </summary>
		/// <param name="value">The char to add.</param>
		public int Add(char value)
		{
			// Grows by one element per call, so adding n chars copies the array n times.
			char[] tmp = new char[separators.Length + 1];
			separators.CopyTo(tmp,0);
			tmp[tmp.Length - 1]=value;
			separators = tmp;
			return separators.Length - 1;
		}

		bool System.Collections.IList.Contains(object value)
		{
			if (value is char)
				return Contains((char)value);
			return false;
		}
		/// <summary>
		/// Retrieve a check on a value's existence.
		/// </summary>
		/// <param name="value">The char to check existence for.</param>
		/// <returns>True if exists, false if doesn't.</returns>
		public bool Contains(char value)
		{
			for (int j=0;j<separators.Length;j++)
			{
				if(separators[j]==value)
					return true;
			}
			return false;
		}
		/// <summary>
		/// Clear the collection.
		/// </summary>
		public void Clear()
		{
			separators = new char[0];
		}

		/// <summary>
		/// Values that are not chars give -1 instead of throwing.
		/// </summary>
		public int IndexOf(object value)
		{
			if (!(value is char))
				return -1;
			char c = (char)value;
			for (int i = 0;i < separators.Length;i++)
				if (separators[i] == c)
					return i;
			return -1;
		}

		#endregion

		#region ICollection Members

		public bool IsSynchronized
		{
			get
			{
				return false;
			}
		}

		public int Count
		{
			get
			{
				return separators.Length;
			}
		}

		public void CopyTo(Array array, int index)
		{
			separators.CopyTo(array,index);
		}

		public object SyncRoot
		{
			get
			{
				return null;
			}
		}

		#endregion
		#region IEnumerable Members
		/// <summary>
		/// Retrieve the enumerator.
		/// </summary>
		/// <returns>The enumerator.</returns>
		public IEnumerator GetEnumerator()
		{
			// The enumerator keeps the array current at this call. Add, Insert and RemoveAt
			// replace that array, so a running enumeration misses them, but it sees indexer
			// writes.
			return new MyCharEnumerator(separators);
		}

		#endregion

		private sealed class MyCharEnumerator : IEnumerator
		{
			public MyCharEnumerator(string chars) : this(chars.ToCharArray())
			{

			}
			private char[] chars = null;
			private int index = -1;
			public MyCharEnumerator(char[] chars)
			{
				this.chars = chars;
			}
			#region IEnumerator Members

			public bool MoveNext()
			{
				index++;
				return index < chars.Length;
			}

			public void Reset()
			{
				index = -1;
			}

			public object Current
			{
				get
				{
					return chars[index];
				}
			}

			#endregion
		}
		/// <summary>
		/// Retrieve the collection as a char array.
		/// </summary>
		/// <returns></returns>
		public char[] ToCharArray()
		{
			// Returns the backing array itself, so writes to it change this collection.
			return separators;
		}

	}
}
