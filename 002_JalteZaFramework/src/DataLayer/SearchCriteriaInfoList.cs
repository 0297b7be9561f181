using System;

namespace JalteZa.Framework.DataLayer
{
    /// <summary>
    /// Represents a strongly typed list of SearchCriteriaInfo objects that can be accessed by index.
    /// </summary>
    [Serializable]
    public class SearchCriteriaInfoList
    {
        private const int _defaultCapacity = 16;

        private SearchCriteriaInfo[] _array = null;
        private int _count = 0;
        [NonSerialized]
        private int _version = 0;

        /// <summary>
        /// Initializes a new instance of the SearchCriteriaInfoList class that is empty and has the default initial capacity.
        /// </summary>
        public SearchCriteriaInfoList()
        {
            _array = new SearchCriteriaInfo[_defaultCapacity];
        }

        /// <summary>
        /// Gets the number of elements actually contained in a SearchCriteriaInfoList.
        /// </summary>
        public virtual int Count
        {
            get
            {
                return _count;
            }
        }

        /// <summary>
        /// Gets or sets the SearchCriteriaInfo at the specified index in a SearchCriteriaInfoList.
        /// </summary>
        public virtual SearchCriteriaInfo this[int index]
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
        /// Adds a SearchCriteriaInfo to the end of a SearchCriteriaInfoList.
        /// </summary>
        /// <returns>The index at which the value has been added.</returns>
        public virtual int Add(SearchCriteriaInfo value)
        {
            if (_count == _array.Length)
                EnsureCapacity(_count + 1);

            ++_version;
            _array[_count] = value;
            return _count++;
        }

        /// <summary>
        /// Adds the elements of a SearchCriteriaInfoList to the end of another SearchCriteriaInfoList.
        /// </summary>
        public virtual void AddRange(SearchCriteriaInfoList collection)
        {
            if (collection == null)
                throw new ArgumentNullException("collection");

            // Optimization
            if (collection.Count == 0)
                return;

            if (_count + collection.Count > _array.Length)
                EnsureCapacity(_count + collection.Count);

            ++_version;
            Array.Copy(collection._array, 0, _array, _count, collection.Count);
            _count += collection.Count;
        }

        /// <summary>
        /// Returns an enumerator that can iterate through a SearchCriteriaInfoList.
        /// </summary>
        public virtual ISearchCriteriaInfoEnumerator GetEnumerator()
        {
            return new Enumerator(this);
        }

        /// <summary>
        /// Copies the elements of the SearchCriteriaInfoList to a new SearchCriteriaInfo array.
        /// </summary>
        public virtual SearchCriteriaInfo[] ToArray()
        {
            SearchCriteriaInfo[] array = new SearchCriteriaInfo[_count];
            Array.Copy(_array, array, _count);
            return array;
        }

        #region Funciones auxiliares

        private void CheckEnumIndex(int index)
        {
            if (index < 0 || index >= _count)
                throw new System.InvalidOperationException(Translation.Translate.This("Enumerator is not on a collection element."));
        }

        private void CheckEnumVersion(int version)
        {
            if (version != _version)
                throw new System.InvalidOperationException(Translation.Translate.This("Enumerator invalidated by modification to collection."));
        }

        /// <summary>
        /// Grows by doubling, or to 16 when the array is empty, and never to less than minimum.
        /// </summary>
        private void EnsureCapacity(int minimum)
        {
            int capacity = (_array.Length == 0) ? _defaultCapacity : _array.Length * 2;
            if (capacity < minimum)
                capacity = minimum;

            SearchCriteriaInfo[] array = new SearchCriteriaInfo[capacity];
            Array.Copy(_array, array, _count);
            _array = array;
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
        private sealed class Enumerator : ISearchCriteriaInfoEnumerator, System.Collections.IEnumerator
        {
            private readonly SearchCriteriaInfoList _collection;
            private readonly int _version;

            private int _index;

            internal Enumerator(SearchCriteriaInfoList collection)
            {
                _collection = collection;
                _version = collection._version;
                _index = -1;
            }

            public SearchCriteriaInfo Current
            {
                get
                {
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
                return (++_index < _collection.Count);
            }

            public void Reset()
            {
                _collection.CheckEnumVersion(_version);
                _index = -1;
            }
        }
        #endregion
    }
}
