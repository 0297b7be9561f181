/*
 * Typed collection contracts holding ADO.NET IDataParameter objects, shaped like the non-generic
 * collection interfaces. The base exposes a count, a sync root, an array copy and a typed
 * enumerator. The list layer adds an indexer, an Add that returns an int, and insert, remove and
 * clear operations.
 */
using System;
using System.Data;

namespace JalteZa.Framework.DataLayer
{
    public interface IIDataParameterCollection
    {
        int Count { get; }

        bool IsSynchronized { get; }

        Object SyncRoot { get; }


        void CopyTo(IDataParameter[] array, int arrayIndex);

        IIDataParameterEnumerator GetEnumerator();
    }

    public interface IIDataParameterEnumerator 
    {
	    IDataParameter Current { get; }

        bool MoveNext();
        void Reset();
    }

    public interface IIDataParameterList : IIDataParameterCollection
    {
        bool IsFixedSize { get; }

        bool IsReadOnly { get; }


        IDataParameter this[int index] { get; set; }


        int Add(IDataParameter value);

        void Clear();

        bool Contains(IDataParameter value);

        int IndexOf(IDataParameter value);

        void Insert(int index, IDataParameter value);

        void Remove(IDataParameter value);

        void RemoveAt(int index);
    }

}
