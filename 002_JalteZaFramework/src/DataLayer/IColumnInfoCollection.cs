/*
 * Typed contracts for groups of ColumnInfo, shaped like the non-generic collection interfaces: a
 * base with count, array copy and enumeration, an enumerator with MoveNext, Current and Reset, and
 * a list that adds indexed access and editing.
 */
using System;

namespace JalteZa.Framework.DataLayer
{
    public interface IColumnInfoCollection
    {
        int Count { get; }

        bool IsSynchronized { get; }

        Object SyncRoot { get; }


        void CopyTo(ColumnInfo[] array, int arrayIndex);

        /// <summary>
        /// Returns the typed enumerator, so Current is read as ColumnInfo without a cast.
        /// </summary>
        IColumnInfoEnumerator GetEnumerator();
    }

    public interface IColumnInfoEnumerator 
    {
	    ColumnInfo Current { get; }

        bool MoveNext();
        void Reset();
    }

    public interface IColumnInfoList : IColumnInfoCollection
    {
        bool IsFixedSize { get; }

        bool IsReadOnly { get; }


        ColumnInfo this[int index] { get; set; }


        int Add(ColumnInfo value);

        void Clear();

        bool Contains(ColumnInfo value);

        int IndexOf(ColumnInfo value);

        void Insert(int index, ColumnInfo value);

        void Remove(ColumnInfo value);

        void RemoveAt(int index);
    }

}
