/*
 * Typed collection contracts for DatabaseQuery items, shaped like the non-generic collection
 * interfaces. The base reports its count and sync root and copies into an array. Its enumerator
 * walks the items through MoveNext and Current. The list adds fixed-size and read-only flags, an
 * indexer and editing methods.
 */
using System;

namespace JalteZa.Framework.DataLayer
{
    public interface IDatabaseQueryCollection
    {
        int Count { get; }

        bool IsSynchronized { get; }

        Object SyncRoot { get; }


        void CopyTo(DatabaseQuery[] array, int arrayIndex);

        IDatabaseQueryEnumerator GetEnumerator();
    }

    public interface IDatabaseQueryEnumerator 
    {
	    DatabaseQuery Current { get; }

        bool MoveNext();
        void Reset();
    }

    public interface IDatabaseQueryList : IDatabaseQueryCollection
    {
        bool IsFixedSize { get; }

        bool IsReadOnly { get; }


        DatabaseQuery this[int index] { get; set; }


        int Add(DatabaseQuery value);

        void Clear();

        bool Contains(DatabaseQuery value);

        int IndexOf(DatabaseQuery value);

        void Insert(int index, DatabaseQuery value);

        void Remove(DatabaseQuery value);

        void RemoveAt(int index);
    }

}
