/*
 * Stores Descriptor objects in a plain array that exactly fits Count. Add, Insert and RemoveAt
 * each build a new array and copy the elements across. Membership, IndexOf and the duplicate check
 * in the indexer all compare by reference. The static properties each build a new sample set of
 * highlighting descriptors and return the backing array of a temporary collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using System.Drawing;

namespace JalteZa.Framework.SourceCodeEditor
{
	/// <summary>
	/// Summary description for DescriptorCollection.
	/// </summary>
	public sealed class DescriptorCollection : IList
	{
		/// <summary>
		/// Clear runs in every constructor, so this array is never null once construction ends.
		/// </summary>
		private Descriptor[] descriptors = null;

		/// <summary>
		/// The enumerator keeps the array reference it was given. Add, Insert and RemoveAt swap in
		/// a new array, so an enumeration already running keeps walking the old contents, while
		/// indexer writes to existing slots are seen.
		/// </summary>
		private sealed class MyCharEnumerator : IEnumerator
		{
			private Descriptor[] descriptors = null;
			private int index = -1;

			public MyCharEnumerator(Descriptor[] descriptors)
			{
				this.descriptors = descriptors;
			}
	
			#region IEnumerator Members

			/// <summary>
			/// The index is advanced before the bounds test. Reading Current before the first
			/// MoveNext, or after it returns false, throws IndexOutOfRangeException.
			/// </summary>
			public bool MoveNext()
			{
				index++;
				return index < descriptors.Length;
			}

			public void Reset()
			{
				index = -1;
			}

			public object Current
			{
				get
				{
					return descriptors[index];
				}
			}

			#endregion
		}	
		/// <summary>
		/// Constructor
		/// </summary>
		public DescriptorCollection()
		{
			Clear();
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="descriptors">The descriptors to initialize this collection with.</param>
		public DescriptorCollection(Descriptor[] descriptors):this()
		{
			// AddRange ignores a null or empty array. Add does no duplicate check, so the same
			// descriptor can be stored twice this way.
			AddRange(descriptors);
		}

		/// <summary>
		/// Add a range of descriptors.
		/// </summary>
		/// <param name="descriptors"></param>
		public void AddRange(Descriptor[] descriptors)
		{
			if (descriptors != null && descriptors.Length >0)
			{
				foreach(Descriptor d in descriptors)
				{
					Add(d);
				}
			}
		}

		#region IList Members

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
				return descriptors[index];
			}
			set
			{
				if (value is Descriptor)
					this[index] = (Descriptor)value;
				else
					throw new InvalidOperationException("You can only add descriptors to this collection.");
			}
		}

		public Descriptor this[int index]
		{
			get
			{
				return descriptors[index];
			}
			set
			{
				// A value may be written only if it is absent or already sits at this index. With
				// [a, b], this[0] = a succeeds, but this[1] = a throws.
				int i = IndexOf(value);
				if (i != -1 && i != index)
					throw new InvalidOperationException("Value already in list.");
				descriptors[index] = value;
			}
		}

		public void RemoveAt(int index)
		{
			// An out-of-range index is ignored without an error. For example, RemoveAt(1) on [a,
			// b, c] copies a, then shifts c down, giving [a, c].
			if (index>=0 && index < descriptors.Length)
			{
				Descriptor[] tmp = new Descriptor[descriptors.Length - 1];
				// When the last remaining element is removed, the copy loops are skipped and the
				// collection becomes an empty array.
				if (tmp.Length >0)
				{
					int i = 0;
					for (; i < index;i++)
					{
						tmp[i]=descriptors[i];
					}
					for (i = index;i < descriptors.Length - 1;i++)
					{
						tmp[i]=descriptors[i + 1];
					}
				}
				descriptors= tmp;
			}
		}
		void System.Collections.IList.Remove(object value)
		{
			if (value is Descriptor)
				Remove((Descriptor)value);
		}
		public void Remove(Descriptor value)
		{
			int i = IndexOf(value);
			if (i == -1)
				return;
			RemoveAt(i);

		}

		void System.Collections.IList.Insert(int index, object value)
		{
			if (value is Descriptor)
				Insert(index,(Descriptor)value);
			else
				throw new InvalidOperationException("You can only add descriptors to this array.");
		}

		public void Insert(int index, Descriptor value)
		{
			// An index inside the list shifts later elements up, so Insert(1, x) on [a, b] gives
			// [a, x, b]. An index equal to Count appends through Add, which is how inserting at 0
			// into an empty list works. Any other index throws.
			if (index>=0 && index < descriptors.Length)
			{
				Descriptor[] tmp = new Descriptor[descriptors.Length + 1];
				int i = 0;
				for (; i < index;i++)
				{
					tmp[i]=descriptors[i];
				}
				tmp[index]=value;
				for (i = index;i < descriptors.Length;i++)
				{
					tmp[i+1]=descriptors[i];
				}
				descriptors= tmp;
			}
			else if (index == descriptors.Length)
				Add(value);
			else
				throw new IndexOutOfRangeException();
		}

		int System.Collections.IList.Add(object value)
		{
			if (value is Descriptor)
				return Add((Descriptor)value);
			throw new InvalidOperationException("You can only add descriptors to this array.");
		}

		/// <summary>
		/// Each call copies the whole array into one that is a single slot longer. The returned
		/// position is the new last index.
		/// </summary>
		public int Add(Descriptor value)
		{
			Descriptor[] tmp = new Descriptor[descriptors.Length + 1];
			descriptors.CopyTo(tmp,0);
			tmp[tmp.Length - 1]=value;
			descriptors = tmp;
			return descriptors.Length - 1;
		}

		bool System.Collections.IList.Contains(object value)
		{
			if (value is Descriptor)
				return Contains((Descriptor)value);
			return false;
		}

		public bool Contains(Descriptor value)
		{
			for (int j=0;j<descriptors.Length;j++)
			{
				// Casting both sides to object forces a reference comparison, even if Descriptor
				// defines its own == operator.
				if(( object )descriptors[j]==( object )value)
					return true;
			}
			return false;
		}

		public void Clear()
		{
			descriptors = new Descriptor[0];
		}

		int System.Collections.IList.IndexOf(object value)
		{
			// A value that is not a Descriptor becomes null before the search.
			return IndexOf(value as Descriptor);
		}
		public int IndexOf(Descriptor value)
		{
			for (int i = 0;i < descriptors.Length;i++)
				if ((object)descriptors[i] == (object)value)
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
				return descriptors.Length;
			}
		}

		public void CopyTo(Array array, int index)
		{
			descriptors.CopyTo(array,index);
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

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MyCharEnumerator(descriptors);
		}

		#endregion

		/// <summary>
		/// The backing array itself is returned, not a copy. Writing into it changes this
		/// collection until the next resize replaces the array.
		/// </summary>
		public Descriptor[] ToDescriptorArray()
		{
			return descriptors;
		}
		#region Descriptors
		/// <summary>
		/// Descriptor collection with example C# descriptors.
		/// </summary>
		public static Descriptor[]CSharpDescriptors
		{

			get
			{
				DescriptorCollection coll = new DescriptorCollection();
				// Keywords come first, then descriptors for text quoted with double and with
				// single quotes. Each read of the property builds a new array.
				coll.AddRange(GetKeywordDescriptors(new string[]{"for","while","return","new","null"}));
				coll.Add(new Descriptor("\"","\"",Color.DarkTurquoise,null,DescriptorType.ToCloseTokenOrEOL,DescriptorRecognition.StartsWith));
				coll.Add(new Descriptor("'","'",Color.DarkTurquoise,null,DescriptorType.ToCloseTokenOrEOL,DescriptorRecognition.StartsWith));
				return coll.ToDescriptorArray();
			}
		}
		/// <summary>
		/// Descriptor collection with example VisualBasic.net descriptors.
		/// </summary>
		public static Descriptor[]VBNETDescriptors
		{
			get
			{
				DescriptorCollection coll = new DescriptorCollection();
				// Nothing is added, so the result is always an empty array.
				return coll.ToDescriptorArray();

			}
		}
		/// <summary>
		/// Descriptor collection with example JScript descriptors.
		/// </summary>
		public static Descriptor[]JScriptDescriptors
		{
			get
			{
				DescriptorCollection coll = new DescriptorCollection();
				// Starts from a new copy of the C# set and then adds "var" as a whole-word
				// keyword.
				coll.AddRange(CSharpDescriptors);
				coll.Add(new Descriptor("var",Color.Navy,null,DescriptorType.Word,DescriptorRecognition.WholeWord));
				return coll.ToDescriptorArray();
			}
		}
		/// <summary>
		/// Descriptor collection with example SQL descriptors.
		/// </summary>
		public static Descriptor[]SQLDescriptors
		{
			get
			{
				DescriptorCollection coll = new DescriptorCollection();
				coll.AddRange(GetKeywordDescriptors(new string[]{"insert","update","select","from","where"}));
				return coll.ToDescriptorArray();
			}

		}
		/// <summary>
		/// Descriptor collection with example HTML descriptors.
		/// </summary>
		public static Descriptor[]HTMLDescriptors
		{
			get
			{
				// The first descriptor marks spans from "<" to ">". The second marks spans from
				// "&" to ";" or to the end of the line.
				return new DescriptorCollection(new Descriptor[]{
																	new Descriptor("<",">",Color.SteelBlue,null,DescriptorType.ToCloseToken,DescriptorRecognition.StartTokenFound),
																	new Descriptor("&",";",Color.DarkGreen,null,DescriptorType.ToCloseTokenOrEOL,DescriptorRecognition.StartTokenFound)
																}).ToDescriptorArray();
			}
		}
		/// <summary>
		/// A quick way of creating keyword descriptors.
		/// </summary>
		/// <param name="keywords">Keywords to set the descriptors for.</param>
		/// <returns>A preconfigured array of descriptors.</returns>
		public static Descriptor[]GetKeywordDescriptors(string[] keywords)
		{
			DescriptorCollection coll = new DescriptorCollection();

			foreach(string s in keywords)
			{
				// Each keyword becomes a Navy whole-word descriptor, in the order the keywords
				// were given.
				coll.Add(new Descriptor(s,Color.Navy,null,DescriptorType.Word,DescriptorRecognition.WholeWord));
			}
			return coll.ToDescriptorArray();

		}
		#endregion

	}
}
