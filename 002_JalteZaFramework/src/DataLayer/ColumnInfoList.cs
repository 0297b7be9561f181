using System;

namespace JalteZa.Framework.DataLayer
{
    /// <summary>
    /// Represents a strongly typed list of ColumnInfo objects that can be accessed by index.
    /// </summary>
    [Serializable]
    public class ColumnInfoList : IColumnInfoList, IColumnInfoCollection, System.Collections.IList, System.Collections.ICollection, System.Collections.IEnumerable, ICloneable
    {
        private const int _defaultCapacity = 16;

        private ColumnInfo[] _array = null;
        private int _count = 0;
        /// <summary>
        /// Every mutation increments this so that live enumerators can detect the change. It is not
        /// serialized, so a deserialized list starts again at 0.
        /// </summary>
        [NonSerialized]
        private int _version = 0;

        #region Construction

        /// <summary>
        /// Used only by the wrapper classes. It leaves _array null, so a wrapper must override
        /// every member that would otherwise touch its own storage and forward it to the wrapped
        /// list.
        /// </summary>
        private ColumnInfoList(Tag tag)
        {
        }

        /// <summary>
        /// Initializes a new instance of the ColumnInfoList class that is empty and has the default initial capacity.
        /// </summary>
        public ColumnInfoList()
        {
            _array = new ColumnInfo[_defaultCapacity];
        }

        /// <summary>
        /// Initializes a new instance of the ColumnInfoList class that is empty and has the specified initial capacity.
        /// </summary>
        /// <param name="capacity">The number of elements that the new list can initially store.</param>
        /// <exception cref="ArgumentOutOfRangeException">
        ///    <para><i>capacity</i> is less than zero.</para>
        /// </exception>
        public ColumnInfoList(int capacity)
        {
            if (capacity < 0)
                throw new ArgumentOutOfRangeException("capacity", capacity, Translation.Translate.This("Argument cannot be negative."));

            _array = new ColumnInfo[capacity];
        }

        /// <summary>
        /// Initializes a new instance of the ColumnInfoList class
        /// that contains elements copied from the specified ColumnInfoList.
        /// </summary>
        /// <param name="collection">The ColumnInfoList whose elements are copied to the new list.</param>
        /// <exception cref="ArgumentNullException">
        ///    <para><i>collection</i> is a null reference.</para>
        /// </exception>
        public ColumnInfoList(ColumnInfoList collection)
        {
            if (collection == null)
                throw new ArgumentNullException("collection");

            // The array is sized exactly to the source. An empty source gives capacity 0, and the
            // first Add then jumps to 16.
            _array = new ColumnInfo[collection.Count];
            AddRange(collection);
        }

        /// <summary>
        /// Initializes a new instance of the ColumnInfoList class
        /// that contains elements copied from the specified array.
        /// </summary>
        /// <param name="array">The array whose elements are copied to the new list.</param>
        /// <exception cref="ArgumentNullException">
        ///    <para><i>array</i> is a null reference.</para>
        /// </exception>
        public ColumnInfoList(ColumnInfo[] array)
        {
            if (array == null)
                throw new ArgumentNullException("array");

            // Same sizing rule as the list copy constructor: exact length, so an empty array gives
            // capacity 0.
            _array = new ColumnInfo[array.Length];
            AddRange(array);
        }

        #endregion

        #region Propiedades Protegidas

        /// <summary>
        /// Gets the underlying array of ColumnInfo objects.
        /// </summary>
        protected virtual ColumnInfo[] InnerArray
        {
            get
            {
                return _array;
            }
        }

        #endregion

        #region Propiedades Publicas

        /// <summary>
        /// Gets or sets the capacity of the ColumnInfoList.
        /// </summary>
        public virtual int Capacity
        {
            get
            {
                return _array.Length;
            }
            set
            {
                if (value == _array.Length)
                    return;

                // Shrinking below Count would drop live elements, so it is refused.
                if (value < _count)
                    throw new ArgumentOutOfRangeException("Capacity", value, Translation.Translate.This("Value cannot be less than Count."));

                // A requested capacity of zero allocates the default 16 slots rather than an empty
                // array. TrimToSize on an empty list therefore ends with capacity 16.
                if (value == 0)
                {
                    _array = new ColumnInfo[_defaultCapacity];
                    return;
                }

                ColumnInfo[] array = new ColumnInfo[value];

                // Only the first _count slots are copied. The slots above Count are null by
                // invariant, because RemoveAt, RemoveRange and Clear null them out.
                Array.Copy(_array, array, _count);

                _array = array;
            }
        }

        /// <summary>
        /// Gets the number of elements actually contained in a ColumnInfoList.
        /// </summary>
        public virtual int Count
        {
            get
            {
                return _count;
            }
        }

        /// <summary>
        /// Gets a value indicating whether a ColumnInfoList has a fixed size.
        /// </summary>
        public virtual bool IsFixedSize
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether a ColumnInfoList is read-only.
        /// </summary>
        public virtual bool IsReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether access to a ColumnInfoList is synchronized (thread-safe).
        /// </summary>
        public virtual bool IsSynchronized
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether a ColumnInfoList only contains unique items.
        /// </summary>
        public virtual bool IsUnique
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets or sets the ColumnInfo at the specified index in a ColumnInfoList.
        /// </summary>
        public virtual ColumnInfo this[int index]
        {
            get
            {
                ValidateIndex(index); // throws

                return _array[index];
            }
            set
            {
                ValidateIndex(index); // throws

                ++_version;
                _array[index] = value;
            }
        }

        /// <summary>
        /// For a description of this member, see IList.this.
        /// </summary>
        object System.Collections.IList.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                this[index] = (ColumnInfo)value;
            }
        }

        /// <summary>
        /// Gets an object that can be used to synchronize access to a ColumnInfoList.
        /// </summary>
        public virtual object SyncRoot
        {
            get
            {
                return this;
            }
        }

        #endregion

        #region Métodos Publicos

        /// <summary>
        /// Adds a ColumnInfo to the end of a ColumnInfoList.
        /// </summary>
        /// <param name="value">The ColumnInfo to be added to the end of the ColumnInfoList.</param>
        /// <returns>The index at which the value has been added.</returns>
        public virtual int Add(ColumnInfo value)
        {
            // Growth happens only when the array is exactly full. After this check, slot _count is
            // guaranteed to exist.
            if (_count == _array.Length)
                EnsureCapacity(_count + 1);

            ++_version;
            _array[_count] = value;
            // Returns the old Count, which is the index of the new element, and then increments
            // it.
            return _count++;
        }

        /// <summary>
        /// For a description of this member, see IList.Add.
        /// </summary>
        int System.Collections.IList.Add(object value)
        {
            return Add((ColumnInfo)value);
        }

        /// <summary>
        /// Adds the elements of a ColumnInfoList to the end of another ColumnInfoList.
        /// </summary>
        /// <param name="collection">
        /// The ColumnInfoList whose elements are
        /// to be added to the end of the other ColumnInfoList.
        /// </param>
        /// <exception cref="ArgumentException">
        ///    <para>The collection already contains one or more of the values in <i> collection</i>, and it can't contain duplicates.</para>
        /// </exception>
        public virtual void AddRange(ColumnInfoList collection)
        {
            if (collection == null)
                throw new ArgumentNullException("collection");

            // Optimization
            if (collection.Count == 0)
                return;

            // The check is done once for the whole range, so at most one reallocation happens.
            if (_count + collection.Count > _array.Length)
                EnsureCapacity(_count + collection.Count);

            ++_version;
            // Reads InnerArray rather than _array, so a wrapper passed as the argument supplies
            // the array of the list it wraps. It must be read after EnsureCapacity, because
            // growing this list replaces _array.
            Array.Copy(collection.InnerArray, 0, _array, _count, collection.Count);
            _count += collection.Count;
        }

        /// <summary>
        /// Adds the elements of a ColumnInfo array to the end of a ColumnInfoList.
        /// </summary>
        /// <param name="array">
        /// The ColumnInfo array whose elements are to be added to the
        /// end of the ColumnInfoList.
        /// </param>
        /// <exception cref="ArgumentException">
        ///    <para>The collection already contains one or more of the values in <i> collection</i>, and it can't contain duplicates.</para>
        /// </exception>
        public virtual void AddRange(ColumnInfo[] array)
        {
            if (array == null)
                throw new ArgumentNullException("array");

            // Optimization
            if (array.Length == 0)
                return;

            if (_count + array.Length > _array.Length)
                EnsureCapacity(_count + array.Length);

            ++_version;
            Array.Copy(array, 0, _array, _count, array.Length);
            _count += array.Length;
        }

        /// <summary>
        /// Searches a range of elements in the sorted ColumnInfoList for an element using
        /// the the specified comparer and returns the zero-based index of the element.
        /// </summary>
        /// <param name="value">The ColumnInfo to locate.</param>
        /// <returns>
        /// The zero-based index of <i>value</i> in the sorted
        /// ColumnInfoList, if <i>value</i> is found;
        /// otherwise, a negative number, which is the bitwise
        /// complement of the index of the next element that
        /// is larger than <i>value</i>.
        /// </returns>
        public virtual int BinarySearch(ColumnInfo value)
        {
            // Valid only if the first Count elements are sorted by the same ordering the default
            // comparer uses, for example after Sort(). Otherwise the result is meaningless.
            return Array.BinarySearch(_array, 0, _count, value);
        }

        /// <summary>
        /// Removes all elements from a ColumnInfoList.
        /// </summary>
        public virtual void Clear()
        {
            if (_count == 0)
                return;

            ++_version;
            // References are released so the removed items can be collected. Capacity is kept.
            Array.Clear(_array, 0, _count);
            _count = 0;
        }

        /// <summary>
        /// Creates a shallow copy of a ColumnInfoList.
        /// </summary>
        /// <returns>A shallow copy of the ColumnInfoList.</returns>
        public virtual object Clone()
        {
            // Sized to Count, so an empty source gives a clone with capacity 0. The version is
            // copied too, though enumerators of the source still track only the source.
            ColumnInfoList list = new ColumnInfoList(_count);
            Array.Copy(_array, 0, list._array, 0, _count);
            list._count = _count;
            list._version = _version;

            return list;
        }

        /// <summary>
        /// Determines whether a value is in a ColumnInfoList.
        /// </summary>
        /// <param name="value">The ColumnInfo to locate in the ColumnInfoList.</param>
        /// <returns>
        /// <b>true</b>
        /// if <i> value</i> is found in the ColumnInfoList;
        /// otherwise, <b>false</b>
        /// .
        /// </returns>
        public bool Contains(ColumnInfo value)
        {
            return (IndexOf(value) >= 0);
        }

        /// <summary>
        /// For a description of this member, see IList.Contains.
        /// </summary>
        bool System.Collections.IList.Contains(object value)
        {
            return Contains((ColumnInfo)value);
        }

        /// <summary>
        /// Copies the entire ColumnInfoList to a compatible
        /// one-dimensional array, starting at the beginning of the
        /// target array.
        /// </summary>
        /// <param name="array">The one-dimensional array that is the destination of the elements copied from ColumnInfoList. The array must have zero-based indexing.</param>
        /// <exception cref="ArgumentNullException">
        ///    <para><i>array</i> is a null reference.</para>
        /// </exception>
        /// <exception cref="ArgumentException">
        ///    <para><i>array</i> is multidimensional.</para>
        ///    <para>-or-</para>
        ///    <para>The number of elements in the source ColumnInfoList is greater
        /// than the available space in the destination <c>array</c>
        /// .</para>
        /// </exception>
        public virtual void CopyTo(ColumnInfo[] array)
        {
            CheckTargetArray(array, 0); // throws
            Array.Copy(_array, array, _count);
        }

        /// <summary>
        /// Copies the entire ColumnInfoList to a compatible
        /// one-dimensional array, starting at the specified
        /// index of the target array.
        /// </summary>
        /// <param name="array">The one-dimensional array that is the destination of the elements copied from ColumnInfoList. The array must have zero-based indexing.</param>
        /// <param name="arrayIndex">The zero-based index in <c>array</c> at which copying begins.</param>
        /// <exception cref="ArgumentOutOfRangeException">
        ///    <para><i>arrayIndex</i> is less than zero.</para>
        /// </exception>
        /// <exception cref="ArgumentNullException">
        ///    <para><i>array</i> is a null reference.</para>
        /// </exception>
        /// <exception cref="ArgumentException">
        ///    <para><i>arrayIndex</i> is equal to or greater than the length of <i>array</i>.</para>
        ///    <para>-or-</para>
        ///    <para><i>array</i> is multidimensional.</para>
        ///    <para>-or-</para>
        ///    <para>The number of elements in the source ColumnInfoList is greater
        /// than the available space from <i>arrayIndex</i>to
        /// the end of the destination <c>array</c>
        /// .</para>
        /// </exception>
        public virtual void CopyTo(ColumnInfo[] array, int arrayIndex)
        {
            CheckTargetArray(array, arrayIndex); // throws
            Array.Copy(_array, 0, array, arrayIndex, _count);
        }

        /// <summary>
        /// For a description of this member, see ICollection.CopyTo.
        /// </summary>
        void System.Collections.ICollection.CopyTo(System.Array array, int arrayIndex)
        {
            CheckTargetArray(array, arrayIndex); // throws
            // The cast runs after the checks. A non-ColumnInfo[] array throws InvalidCastException
            // here.
            CopyTo((ColumnInfo[])array, arrayIndex);
        }

        /// <summary>
        /// Returns an enumerator that can iterate through a ColumnInfoList.
        /// </summary>
        /// <returns></returns>
        public virtual IColumnInfoEnumerator GetEnumerator()
        {
            return new Enumerator(this);
        }

        /// <summary>
        /// For a description of this member, see IEnumerable.GetEnumerator.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return (System.Collections.IEnumerator)GetEnumerator();
        }

        /// <summary>
        /// Searches for the specified ColumnInfo and returns the
        /// zero-based index of the first occurrence within the entire
        /// ColumnInfoList.
        /// </summary>
        /// <param name="value">The ColumnInfo to locate in the ColumnInfoList. The value can be a null reference.</param>
        /// <returns>
        /// The zero-based index of the first occurrence of <i> value</i>
        /// within the entire ColumnInfoList, if found;
        /// otherwise, -1.
        /// </returns>
        public virtual int IndexOf(ColumnInfo value)
        {
            // The search is limited to Count, so the null slots above it are never matched.
            // Matching uses the element's Equals, or null equality.
            return Array.IndexOf(_array, value, 0, _count);
        }

        /// <summary>
        /// For a description of this member, see IList.IndexOf.
        /// </summary>
        int System.Collections.IList.IndexOf(object value)
        {
            return IndexOf((ColumnInfo)value);
        }

        /// <summary>
        /// Inserts an element into the ColumnInfoList at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index at which the ColumnInfo should be inserted.</param>
        /// <param name="value">The ColumnInfo to insert. The value can be a null reference.</param>
        /// <exception cref="ArgumentOutOfRangeException">
        ///    <para><i>index</i> is less than zero.</para>
        ///    <para>-or-</para>
        ///    <para><i>index</i> is greater than Count.</para>
        /// </exception>
        public virtual void Insert(int index, ColumnInfo value)
        {
            if (index < 0)
                throw new ArgumentOutOfRangeException("index", index, Translation.Translate.This("Argument cannot be negative."));

            // Equal to Count is allowed and appends.
            if (index > _count)
                throw new ArgumentOutOfRangeException("index", index, Translation.Translate.This("Argument cannot exceed Count."));

            if (_count == _array.Length)
                EnsureCapacity(_count + 1);

            ++_version;

            // Shifts the tail right by one. For example, with Count 5 and index 2, elements 2..4
            // move to 3..5 and slot 2 is then overwritten.
            if (index < _count)
                Array.Copy(_array, index, _array, index + 1, _count - index);

            _array[index] = value;
            _count++;
        }

        /// <summary>
        /// For a description of this member, see IList.Insert.
        /// </summary>
        void System.Collections.IList.Insert(int index, object value)
        {
            Insert(index, (ColumnInfo)value);
        }

        /// <summary>
        /// Returns a read-only <b>IList</b> wrapper for the specified ColumnInfoList.
        /// </summary>
        /// <param name="collection">The ColumnInfoList to wrap.</param>
        /// <returns>A read-only <b>IList</b> wrapper around <i> collection</i>.</returns>
        public static ColumnInfoList ReadOnly(ColumnInfoList collection)
        {
            if (collection == null)
                throw new ArgumentNullException("collection");

            // The result is a view, not a copy. Changes made through the original list remain
            // visible through it.
            return new ReadOnlyList(collection);
        }

        /// <summary>
        /// Removes the first occurrence of a specific object from a ColumnInfoList.
        /// </summary>
        /// <param name="value">The ColumnInfo value to remove from the ColumnInfoList. The value can be a null reference.</param>
        public virtual void Remove(ColumnInfo value)
        {
            int index = IndexOf(value);

            if (index < 0)
                return;

            RemoveAt(index);
        }

        /// <summary>
        /// For a description of this member, see IList.Remove.
        /// </summary>
        void System.Collections.IList.Remove(object value)
        {
            Remove((ColumnInfo)value);
        }

        /// <summary>
        /// Removes the ColumnInfo at the specified index of a ColumnInfoList.
        /// </summary>
        /// <param name="index">The zero-based index of the ColumnInfo to remove.</param>
        /// <exception cref="ArgumentOutOfRangeException">
        ///    <para><i>index</i> is less than zero.</para>
        ///    <para>-or-</para>
        ///    <para><i>index</i> is equal to or greater than Count.</para>
        /// </exception>
        public virtual void RemoveAt(int index)
        {
            ValidateIndex(index); // throws

            ++_version;
            // Count is decremented first, so _count - index is the number of elements after the
            // removed one. For example, with Count 5 and index 1, elements 2..4 move to 1..3.
            _count -= 1;
            if (index < _count)
                Array.Copy(_array, index + 1, _array, index, _count - index);

            // Clears the now-unused last slot so the list keeps no stray reference.
            _array[_count] = null;
        }

        /// <summary>
        /// Removes a range of elements from a ColumnInfoList.
        /// </summary>
        /// <param name="count">The number of elements to remove.</param>
        /// <exception cref="ArgumentOutOfRangeException">
        ///    <para><i>index</i> is less than zero.</para>
        ///    <para>-or-</para>
        ///    <para><i>count</i> is less than zero.</para>
        /// </exception>
        /// <exception cref="ArgumentException">
        ///    <para><i>index</i> and <i>count</i> do not denote a valid range of elements in the ColumnInfoList.</para>
        /// </exception>
        public virtual void RemoveRange(int index, int count)
        {
            if (index < 0)
                throw new ArgumentOutOfRangeException("index", index, Translation.Translate.This("Argument cannot be negative."));

            if (count < 0)
                throw new ArgumentOutOfRangeException("count", count, Translation.Translate.This("Argument cannot be negative."));

            // For example, with Count 10, index 8 and count 3, the sum is 11 and the range is
            // refused. Index 8 and count 2 is accepted.
            if (index + count > _count)
                throw new ArgumentException(Translation.Translate.This("Arguments denote invalid range of elements."));

            // Optimization
            if (count == 0)
                return;

            ++_version;
            // For example, with Count 10, index 2 and count 3, Count becomes 7. Elements 5..9 move
            // to 2..6, and slots 7..9 are then cleared.
            _count -= count;
            if (index < _count)
                Array.Copy(_array, index + count, _array, index, _count - index);

            Array.Clear(_array, _count, count);
        }

        /// <summary>
        /// Reverses the order of the elements in the entire ColumnInfoList.
        /// </summary>
        public virtual void Reverse()
        {
            if (_count <= 1)
                return;

            ++_version;
            Array.Reverse(_array, 0, _count);
        }

        /// <summary>
        /// Reverses the order of the elements in a range of a ColumnInfoList.
        /// </summary>
        /// <param name="count">The number of elements to reverse.</param>
        /// <exception cref="ArgumentOutOfRangeException">
        ///    <para><i>index</i> is less than zero.</para>
        ///    <para>-or-</para>
        ///    <para><i>count</i> is less than zero.</para>
        /// </exception>
        /// <exception cref="ArgumentException">
        ///    <para><i>index</i> and <i>count</i> do not denote a valid range of elements in the ColumnInfoList.</para>
        /// </exception>
        public virtual void Reverse(int index, int count)
        {
            if (index < 0)
                throw new ArgumentOutOfRangeException("index", index, Translation.Translate.This("Argument cannot be negative."));

            if (count < 0)
                throw new ArgumentOutOfRangeException("count", count, Translation.Translate.This("Argument cannot be negative."));

            if (index + count > _count)
                throw new ArgumentException(Translation.Translate.This("Arguments denote invalid range of elements."));

            // Optimization
            if (count <= 1 || _count <= 1)
                return;

            ++_version;
            Array.Reverse(_array, index, count);
        }

        /// <summary>
        /// Sorts the elements in the entire ColumnInfoList using
        /// the default comparer.
        /// </summary>
        public virtual void Sort()
        {
            // Optimization
            if (_count <= 1)
                return;

            ++_version;
            // Uses each element's IComparable. It throws if an element does not implement it.
            Array.Sort(_array, 0, _count);
        }

        /// <summary>
        /// Sorts the elements in the entire ColumnInfoList using
        /// the specified comparer.
        /// </summary>
        /// <param name="comparer">
        /// The <b>CaseInsensitiveComparer</b>
        /// implementation to use when comparing elements.
        /// -or-<b>null</b>to use the default comparer
        /// and throw an <b>ArgumentException</b> for unsortable elements.
        /// </param>
        /// <exception cref="ArgumentException">
        ///    <para>The default comparer cannot find implementation of the <b>IComparable</b> interface for an element in the ColumnInfoList.</para>
        /// </exception>
        /// <exception cref="IComparer.Compare">
        ///    <para>The implementation of the comparer caused an error during the sort. For example, it might not return 0 when comparing an item with itself.</para>
        /// </exception>
        /// <seealso cref="CaseInsensitiveComparer"/>
        public virtual void Sort(System.Collections.IComparer comparer)
        {
            // Optimization
            if (_count <= 1)
                return;

            ++_version;
            Array.Sort(_array, 0, _count, comparer);
        }

        /// <summary>
        /// Sorts the elements in a range of elements in ColumnInfoList using
        /// the specified comparer.
        /// </summary>
        /// <param name="comparer">
        /// The <b>CaseInsensitiveComparer</b>
        /// implementation to use when comparing elements, or <b>null</b>
        /// to use the default comparer and throw an <b>ArgumentException</b>
        /// for unsortable elements.
        /// </param>
        /// <exception cref="ArgumentException">
        ///    <para>The default comparer cannot find an implementation of the <b>IComparable</b> interface for an element in the ColumnInfoList.</para>
        /// </exception>
        /// <exception cref="ArgumentOutOfRangeException">
        ///    <para><i>index</i> is less than zero.</para>
        ///    <para>-or-</para>
        ///    <para><i>count</i> is less than zero.</para>
        /// </exception>
        /// <exception cref="IComparer.Compare">
        ///    <para>The implementation of the comparer caused an error during the sort. For example, it might not return 0 when comparing an element with itself.</para>
        /// </exception>
        /// <seealso cref="CaseInsensitiveComparer"/>
        public virtual void Sort(int index, int count, System.Collections.IComparer comparer)
        {
            if (index < 0)
                throw new ArgumentOutOfRangeException("index", index, Translation.Translate.This("Argument cannot be negative."));

            if (count < 0)
                throw new ArgumentOutOfRangeException("count", count, Translation.Translate.This("Argument cannot be negative."));

            if (index + count > _count)
                throw new ArgumentException(Translation.Translate.This("Arguments denote invalid range of elements."));

            // Optimization
            if (count <= 1 || _count <= 1)
                return;

            ++_version;
            Array.Sort(_array, index, count, comparer);
        }

        /// <summary>
        /// Returns a synchronized (thread-safe) wrapper for a ColumnInfoList.
        /// </summary>
        /// <param name="collection">The ColumnInfoList to synchronize.</param>
        /// <returns>
        /// A synchronized (thread-safe) wrapper around <i>collection</i>
        /// </returns>
        public static ColumnInfoList Synchronized(ColumnInfoList collection)
        {
            if (collection == null)
                throw new ArgumentNullException("collection");

            // Locks on the wrapped list's SyncRoot, so all wrappers of the same list share one
            // lock.
            return new SyncList(collection);
        }

        /// <summary>
        /// Copies the elements of the ColumnInfoList to a new array.
        /// </summary>
        /// <returns>An array containing copies of the elements of the ColumnInfoList.</returns>
        public virtual ColumnInfo[] ToArray()
        {
            ColumnInfo[] array = new ColumnInfo[_count];
            Array.Copy(_array, array, _count);
            return array;
        }

        /// <summary>
        /// Sets the capacity to the actual number of elements in the ColumnInfoList.
        /// </summary>
        public virtual void TrimToSize()
        {
            Capacity = _count;
        }

        /// <summary>
        /// Returns a unique (no duplicate items allowed) ColumnInfoList.
        /// </summary>
        /// <param name="collection">The ColumnInfoList to make unique.</param>
        /// <returns>A unique (not duplicate items allowed) wrapper around <c>collection</c>.</returns>
        /// <exception cref="ArgumentNullException">
        ///    <para><i>collection</i> is a null reference.</para>
        /// </exception>
        /// <exception cref="ArgumentException">
        ///    <para><i>collection</i> already contains duplicate items.</para>
        /// </exception>
        public static ColumnInfoList Unique(ColumnInfoList collection)
        {
            if (collection == null)
                throw new ArgumentNullException("collection");

            // IndexOf returns the first occurrence, so a smaller result means an earlier equal
            // element exists. Index 0 is skipped because it is always its own first occurrence.
            // The scan is quadratic in Count.
            for (int i = collection.Count - 1; i > 0; i--)
                if (collection.IndexOf(collection[i]) < i)
                    throw new ArgumentException(Translation.Translate.This("Argument cannot contain duplicate elements."), "collection");

            // The wrapper shares the passed list, so later changes made directly through that list
            // bypass the uniqueness checks.
            return new UniqueList(collection);
        }

        #endregion

        #region Funciones auxiliares

        private void CheckEnumIndex(int index)
        {
            // Before the first MoveNext the index is -1, and after the last it is Count. Both
            // cases throw here.
            if (index < 0 || index >= _count)
                throw new System.InvalidOperationException(Translation.Translate.This("Enumerator is not on a collection element."));
        }

        private void CheckEnumVersion(int version)
        {
            if (version != _version)
                throw new System.InvalidOperationException(Translation.Translate.This("Enumerator invalidated by modification to collection."));
        }

        private void CheckTargetArray(System.Array array, int arrayIndex)
        {
            if (array == null)
                throw new ArgumentNullException("array");

            if (array.Rank > 1)
                throw new ArgumentException(Translation.Translate.This("Argument cannot be multidimensional."), "array");

            if (arrayIndex < 0)
                throw new ArgumentOutOfRangeException("arrayIndex", arrayIndex, Translation.Translate.This("Argument cannot be negative."));

            // This throws even when the list is empty, so copying an empty list into an empty
            // array is refused.
            if (arrayIndex >= array.Length)
                throw new ArgumentException(Translation.Translate.This("Argument must be less than array length."), "arrayIndex");

            // For example, Count 5 into an array of length 8 needs arrayIndex at most 3.
            if (_count > array.Length - arrayIndex)
                throw new ArgumentException(Translation.Translate.This("Argument section must be large enough for collection."), "array");
        }

        /// <summary>
        /// Grows by doubling, or to 16 when the array is empty, and never to less than minimum. For
        /// example, length 16 and Count 16 with one Add gives 32. Length 16 and Count 10 with an
        /// AddRange of 40 would double to 32, which is under 50, so the capacity becomes 50.
        /// </summary>
        private void EnsureCapacity(int minimum)
        {
            int capacity = (_array.Length == 0) ? _defaultCapacity : _array.Length * 2;
            if (capacity < minimum)
                capacity = minimum;

            Capacity = capacity;
        }

        private void ValidateIndex(int index)
        {
            if (index < 0)
                throw new ArgumentOutOfRangeException("index", index, Translation.Translate.This("Argument cannot be negative."));

            if (index >= _count)
                throw new ArgumentOutOfRangeException("index", index, Translation.Translate.This("Argument must be less than Count."));
        }

        #endregion

        #region Enumerator
        [Serializable]
        private sealed class Enumerator : IColumnInfoEnumerator, System.Collections.IEnumerator
        {
            private readonly ColumnInfoList _collection;
            private readonly int _version;

            private int _index;

            /// <summary>
            /// The version is captured at creation. Any later mutation of the list makes MoveNext,
            /// Reset and Current throw.
            /// </summary>
            internal Enumerator(ColumnInfoList collection)
            {
                _collection = collection;
                _version = collection._version;
                _index = -1;
            }

            public ColumnInfo Current
            {
                get
                {
                    // The index is checked before the version, so a stale enumerator positioned
                    // off the list reports the position error first.
                    _collection.CheckEnumIndex(_index);
                    _collection.CheckEnumVersion(_version);
                    return _collection[_index];
                }
            }

            object System.Collections.IEnumerator.Current
            {
                get
                {
                    return Current;
                }
            }

            public bool MoveNext()
            {
                _collection.CheckEnumVersion(_version);
                // The index keeps advancing past Count on repeated calls. Current then keeps
                // throwing until Reset.
                return (++_index < _collection.Count);
            }

            public void Reset()
            {
                _collection.CheckEnumVersion(_version);
                _index = -1;
            }
        }
        #endregion

        #region Synchronized
        [Serializable]
        private sealed class SyncList : ColumnInfoList
        {
            private ColumnInfoList _collection;
            private object _root;

            /// <summary>
            /// SyncRoot is read once here. A wrapped SyncList passes on its own root, so nested
            /// synchronized wrappers share the same lock.
            /// </summary>
            internal SyncList(ColumnInfoList collection)
                : base(Tag.Default)
            {
                _root = collection.SyncRoot;
                _collection = collection;
            }

            protected override ColumnInfo[] InnerArray
            {
                get
                {
                    lock (_root)
                    {
                        return _collection.InnerArray;
                    }
                }
            }

            public override int Capacity
            {
                get
                {
                    lock (_root)
                    {
                        return _collection.Capacity;
                    }
                }
                set
                {
                    lock (_root)
                    {
                        _collection.Capacity = value;
                    }
                }
            }

            public override int Count
            {
                get
                {
                    lock (_root)
                    {
                        return _collection.Count;
                    }
                }
            }

            public override bool IsFixedSize
            {
                get
                {
                    // These flags are fixed per list, so they are read without taking the lock.
                    return _collection.IsFixedSize;
                }
            }

            public override bool IsReadOnly
            {
                get
                {
                    return _collection.IsReadOnly;
                }
            }

            public override bool IsSynchronized
            {
                get
                {
                    return true;
                }
            }

            public override bool IsUnique
            {
                get
                {
                    return _collection.IsUnique;
                }
            }

            public override ColumnInfo this[int index]
            {
                get
                {
                    lock (_root)
                    {
                        return _collection[index];
                    }
                }
                set
                {
                    lock (_root)
                    {
                        _collection[index] = value;
                    }
                }
            }

            public override object SyncRoot
            {
                get
                {
                    return _root;
                }
            }

            public override int Add(ColumnInfo value)
            {
                lock (_root)
                {
                    return _collection.Add(value);
                }
            }

            public override void AddRange(ColumnInfoList collection)
            {
                lock (_root)
                {
                    _collection.AddRange(collection);
                }
            }

            public override void AddRange(ColumnInfo[] array)
            {
                lock (_root)
                {
                    _collection.AddRange(array);
                }
            }

            public override int BinarySearch(ColumnInfo value)
            {
                lock (_root)
                {
                    return _collection.BinarySearch(value);
                }
            }

            public override void Clear()
            {
                lock (_root)
                {
                    _collection.Clear();
                }
            }

            public override object Clone()
            {
                lock (_root)
                {
                    // The clone is a new, independent list with its own lock, not the shared root.
                    return new SyncList((ColumnInfoList)_collection.Clone());
                }
            }

            public override void CopyTo(ColumnInfo[] array)
            {
                lock (_root)
                {
                    _collection.CopyTo(array);
                }
            }

            public override void CopyTo(ColumnInfo[] array, int arrayIndex)
            {
                lock (_root)
                {
                    _collection.CopyTo(array, arrayIndex);
                }
            }

            public override IColumnInfoEnumerator GetEnumerator()
            {
                // The lock is held only while the enumerator is created, not while it is used. To
                // enumerate safely, callers lock SyncRoot around the whole loop.
                lock (_root)
                {
                    return _collection.GetEnumerator();
                }
            }

            public override int IndexOf(ColumnInfo value)
            {
                lock (_root)
                {
                    return _collection.IndexOf(value);
                }
            }

            public override void Insert(int index, ColumnInfo value)
            {
                lock (_root)
                {
                    _collection.Insert(index, value);
                }
            }

            public override void Remove(ColumnInfo value)
            {
                lock (_root)
                {
                    _collection.Remove(value);
                }
            }

            public override void RemoveAt(int index)
            {
                lock (_root)
                {
                    _collection.RemoveAt(index);
                }
            }

            public override void RemoveRange(int index, int count)
            {
                lock (_root)
                {
                    _collection.RemoveRange(index, count);
                }
            }

            public override void Reverse()
            {
                lock (_root)
                {
                    _collection.Reverse();
                }
            }

            public override void Reverse(int index, int count)
            {
                lock (_root)
                {
                    _collection.Reverse(index, count);
                }
            }

            public override void Sort()
            {
                lock (_root)
                {
                    _collection.Sort();
                }
            }

            public override void Sort(System.Collections.IComparer comparer)
            {
                lock (_root)
                {
                    _collection.Sort(comparer);
                }
            }

            public override void Sort(int index, int count, System.Collections.IComparer comparer)
            {
                lock (_root)
                {
                    _collection.Sort(index, count, comparer);
                }
            }

            public override ColumnInfo[] ToArray()
            {
                lock (_root)
                {
                    return _collection.ToArray();
                }
            }

            public override void TrimToSize()
            {
                lock (_root)
                {
                    _collection.TrimToSize();
                }
            }
        }

        #endregion

        #region ReadOnly
        [Serializable]
        private sealed class ReadOnlyList : ColumnInfoList
        {
            private ColumnInfoList _collection;

            internal ReadOnlyList(ColumnInfoList collection)
                : base(Tag.Default)
            {
                _collection = collection;
            }

            protected override ColumnInfo[] InnerArray
            {
                get
                {
                    return _collection.InnerArray;
                }
            }

            public override int Capacity
            {
                get
                {
                    return _collection.Capacity;
                }
                set
                {
                    throw new NotSupportedException(Translation.Translate.This("Read-only collections cannot be modified."));
                }
            }

            public override int Count
            {
                get
                {
                    return _collection.Count;
                }
            }

            public override bool IsFixedSize
            {
                get
                {
                    return true;
                }
            }

            public override bool IsReadOnly
            {
                get
                {
                    return true;
                }
            }

            public override bool IsSynchronized
            {
                get
                {
                    return _collection.IsSynchronized;
                }
            }

            public override bool IsUnique
            {
                get
                {
                    return _collection.IsUnique;
                }
            }

            public override ColumnInfo this[int index]
            {
                get
                {
                    return _collection[index];
                }
                set
                {
                    throw new NotSupportedException(Translation.Translate.This("Read-only collections cannot be modified."));
                }
            }

            public override object SyncRoot
            {
                get
                {
                    // Exposes the wrapped list's root, so locking through the read-only view also
                    // excludes writers that lock through the original list.
                    return _collection.SyncRoot;
                }
            }

            public override int Add(ColumnInfo value)
            {
                throw new NotSupportedException(Translation.Translate.This("Read-only collections cannot be modified."));
            }

            public override void AddRange(ColumnInfoList collection)
            {
                throw new NotSupportedException(Translation.Translate.This("Read-only collections cannot be modified."));
            }

            public override void AddRange(ColumnInfo[] array)
            {
                throw new NotSupportedException(Translation.Translate.This("Read-only collections cannot be modified."));
            }

            public override int BinarySearch(ColumnInfo value)
            {
                return _collection.BinarySearch(value);
            }

            public override void Clear()
            {
                throw new NotSupportedException(Translation.Translate.This("Read-only collections cannot be modified."));
            }

            public override object Clone()
            {
                // The clone copies the data and stays read-only. Changes to the original no longer
                // reach it.
                return new ReadOnlyList((ColumnInfoList)_collection.Clone());
            }

            public override void CopyTo(ColumnInfo[] array)
            {
                _collection.CopyTo(array);
            }

            public override void CopyTo(ColumnInfo[] array, int arrayIndex)
            {
                _collection.CopyTo(array, arrayIndex);
            }

            public override IColumnInfoEnumerator GetEnumerator()
            {
                return _collection.GetEnumerator();
            }

            public override int IndexOf(ColumnInfo value)
            {
                return _collection.IndexOf(value);
            }

            public override void Insert(int index, ColumnInfo value)
            {
                throw new NotSupportedException(Translation.Translate.This("Read-only collections cannot be modified."));
            }

            public override void Remove(ColumnInfo value)
            {
                throw new NotSupportedException(Translation.Translate.This("Read-only collections cannot be modified."));
            }

            public override void RemoveAt(int index)
            {
                throw new NotSupportedException(Translation.Translate.This("Read-only collections cannot be modified."));
            }

            public override void RemoveRange(int index, int count)
            {
                throw new NotSupportedException(Translation.Translate.This("Read-only collections cannot be modified."));
            }

            public override void Reverse()
            {
                throw new NotSupportedException(Translation.Translate.This("Read-only collections cannot be modified."));
            }

            public override void Reverse(int index, int count)
            {
                throw new NotSupportedException(Translation.Translate.This("Read-only collections cannot be modified."));
            }

            public override void Sort()
            {
                throw new NotSupportedException(Translation.Translate.This("Read-only collections cannot be modified."));
            }

            public override void Sort(System.Collections.IComparer comparer)
            {
                throw new NotSupportedException(Translation.Translate.This("Read-only collections cannot be modified."));
            }

            public override void Sort(int index, int count, System.Collections.IComparer comparer)
            {
                throw new NotSupportedException(Translation.Translate.This("Read-only collections cannot be modified."));
            }

            public override ColumnInfo[] ToArray()
            {
                return _collection.ToArray();
            }

            public override void TrimToSize()
            {
                throw new NotSupportedException(Translation.Translate.This("Read-only collections cannot be modified."));
            }
        }

        #endregion

        #region Unique
        [Serializable]
        private sealed class UniqueList : ColumnInfoList
        {
            private ColumnInfoList _collection;

            internal UniqueList(ColumnInfoList collection)
                : base(Tag.Default)
            {
                _collection = collection;
            }

            protected override ColumnInfo[] InnerArray
            {
                get
                {
                    return _collection.InnerArray;
                }
            }

            public override int Capacity
            {
                get
                {
                    return _collection.Capacity;
                }
                set
                {
                    _collection.Capacity = value;
                }
            }

            public override int Count
            {
                get
                {
                    return _collection.Count;
                }
            }

            public override bool IsFixedSize
            {
                get
                {
                    return _collection.IsFixedSize;
                }
            }

            public override bool IsReadOnly
            {
                get
                {
                    return _collection.IsReadOnly;
                }
            }

            public override bool IsSynchronized
            {
                get
                {
                    return _collection.IsSynchronized;
                }
            }

            public override bool IsUnique
            {
                get
                {
                    return true;
                }
            }

            public override ColumnInfo this[int index]
            {
                get
                {
                    return _collection[index];
                }
                set
                {
                    // Reassigning an element to the slot it already occupies is allowed. Only an
                    // equal element at another index is refused.
                    CheckUnique(index, value);
                    _collection[index] = value;
                }
            }

            public override object SyncRoot
            {
                get
                {
                    return _collection.SyncRoot;
                }
            }

            public override int Add(ColumnInfo value)
            {
                CheckUnique(value);
                return _collection.Add(value);
            }

            public override void AddRange(ColumnInfoList collection)
            {
                // Every value is checked before anything is added, so a rejected range leaves the
                // list unchanged.
                foreach (ColumnInfo value in collection)
                    CheckUnique(value);

                _collection.AddRange(collection);
            }

            public override void AddRange(ColumnInfo[] array)
            {
                foreach (ColumnInfo value in array)
                    CheckUnique(value);

                _collection.AddRange(array);
            }

            public override int BinarySearch(ColumnInfo value)
            {
                return _collection.BinarySearch(value);
            }

            public override void Clear()
            {
                _collection.Clear();
            }

            public override object Clone()
            {
                return new UniqueList((ColumnInfoList)_collection.Clone());
            }

            public override void CopyTo(ColumnInfo[] array)
            {
                _collection.CopyTo(array);
            }

            public override void CopyTo(ColumnInfo[] array, int arrayIndex)
            {
                _collection.CopyTo(array, arrayIndex);
            }

            public override IColumnInfoEnumerator GetEnumerator()
            {
                return _collection.GetEnumerator();
            }

            public override int IndexOf(ColumnInfo value)
            {
                return _collection.IndexOf(value);
            }

            public override void Insert(int index, ColumnInfo value)
            {
                // The check runs before the insert, so a rejected value leaves the list unchanged.
                CheckUnique(value);
                _collection.Insert(index, value);
            }

            public override void Remove(ColumnInfo value)
            {
                _collection.Remove(value);
            }

            public override void RemoveAt(int index)
            {
                _collection.RemoveAt(index);
            }

            public override void RemoveRange(int index, int count)
            {
                _collection.RemoveRange(index, count);
            }

            public override void Reverse()
            {
                _collection.Reverse();
            }

            public override void Reverse(int index, int count)
            {
                _collection.Reverse(index, count);
            }

            public override void Sort()
            {
                _collection.Sort();
            }

            public override void Sort(System.Collections.IComparer comparer)
            {
                _collection.Sort(comparer);
            }

            public override void Sort(int index, int count, System.Collections.IComparer comparer)
            {
                _collection.Sort(index, count, comparer);
            }

            public override ColumnInfo[] ToArray()
            {
                return _collection.ToArray();
            }

            public override void TrimToSize()
            {
                _collection.TrimToSize();
            }

            private void CheckUnique(ColumnInfo value)
            {
                // Uses the wrapped list's IndexOf, so duplicates are judged by Equals.
                if (IndexOf(value) >= 0)
                    throw new System.NotSupportedException(Translation.Translate.This("Unique collections cannot contain duplicate elements."));
            }

            private void CheckUnique(int index, ColumnInfo value)
            {
                int indexOf = IndexOf(value);

                if (indexOf >= 0 && indexOf != index)
                    throw new System.NotSupportedException(Translation.Translate.This("Unique collections cannot contain duplicate elements."));
            }
        }

        #endregion

        #region Types

        /// <summary>
        /// A private marker type, so the storage-less constructor cannot be called from outside the
        /// class.
        /// </summary>
        private enum Tag
        {
            Default
        }

        #endregion
    }
}
