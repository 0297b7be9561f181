/*
 * Two parallel sets of typed collection contracts, one for SearchCriteria and one for
 * SearchCriteriaInfo, each shaped like the non-generic collection interfaces. Each item type has a
 * base collection with a count, a sync root, an array copy and a typed enumerator. A list on top
 * of it adds an indexer and editing methods.
 */
using System;

namespace JalteZa.Framework.DataLayer
{
    public interface ISearchCriteriaCollection
    {
        int Count { get; }

        bool IsSynchronized { get; }

        Object SyncRoot { get; }


        void CopyTo(SearchCriteria[] array, int arrayIndex);

        ISearchCriteriaEnumerator GetEnumerator();
    }

    public interface ISearchCriteriaEnumerator 
    {
	    SearchCriteria Current { get; }

        bool MoveNext();
        void Reset();
    }

    /// <summary>
    /// Same contracts as the SearchCriteria ones above, typed to SearchCriteriaInfo instead.
    /// </summary>
    public interface ISearchCriteriaInfoCollection
    {
        int Count { get; }

        bool IsSynchronized { get; }

        Object SyncRoot { get; }


        void CopyTo(SearchCriteriaInfo[] array, int arrayIndex);

        ISearchCriteriaInfoEnumerator GetEnumerator();
    }

    public interface ISearchCriteriaInfoEnumerator 
    {
	    SearchCriteriaInfo Current { get; }

        bool MoveNext();
        void Reset();
    }

    /// <summary>
    /// Editable list of SearchCriteriaInfo, built only on the info collection.
    /// </summary>
    public interface ISearchCriteriaInfoList : ISearchCriteriaInfoCollection
    {
        bool IsFixedSize { get; }

        bool IsReadOnly { get; }


        SearchCriteriaInfo this[int index] { get; set; }


        int Add(SearchCriteriaInfo value);

        void Clear();

        bool Contains(SearchCriteriaInfo value);

        int IndexOf(SearchCriteriaInfo value);

        void Insert(int index, SearchCriteriaInfo value);

        void Remove(SearchCriteriaInfo value);

        void RemoveAt(int index);
    }

    /// <summary>
    /// List over SearchCriteria, built only on ISearchCriteriaCollection and unrelated to the info
    /// list.
    /// </summary>
    public interface ISearchCriteriaList : ISearchCriteriaCollection
    {
        bool IsFixedSize { get; }

        bool IsReadOnly { get; }


        SearchCriteria this[int index] { get; set; }


        int Add(SearchCriteria value);

        void Clear();

        bool Contains(SearchCriteria value);

        int IndexOf(SearchCriteria value);

        void Insert(int index, SearchCriteria value);

        void Remove(SearchCriteria value);

        void RemoveAt(int index);
    }
}
