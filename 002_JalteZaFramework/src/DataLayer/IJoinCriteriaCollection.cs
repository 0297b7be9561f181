/*
 * Collection contracts typed to JoinCriteria. The base can be counted and copied, and its
 * GetEnumerator yields a JoinCriteria-typed enumerator. The list adds indexed reads and writes,
 * lookup and editing methods, and fixed-size and read-only flags.
 */
using System;

namespace JalteZa.Framework.DataLayer
{
    public interface IJoinCriteriaCollection
    {
        int Count { get; }

        bool IsSynchronized { get; }

        Object SyncRoot { get; }


        void CopyTo(JoinCriteria[] array, int arrayIndex);

        IJoinCriteriaEnumerator GetEnumerator();
    }

    public interface IJoinCriteriaEnumerator 
    {
	    JoinCriteria Current { get; }

        bool MoveNext();
        void Reset();
    }

    public interface IJoinCriteriaList : IJoinCriteriaCollection
    {
        bool IsFixedSize { get; }

        bool IsReadOnly { get; }


        JoinCriteria this[int index] { get; set; }


        int Add(JoinCriteria value);

        void Clear();

        bool Contains(JoinCriteria value);

        int IndexOf(JoinCriteria value);

        void Insert(int index, JoinCriteria value);

        void Remove(JoinCriteria value);

        void RemoveAt(int index);
    }

}
