/*
 * Dictionary-style contract whose members match System.Collections.IDictionary and ICollection. It
 * does not inherit either interface, so a reference of this type cannot be passed where
 * IDictionary is expected without a cast.
 */
using System.Collections;

namespace JalteZa.Core.Data
{
    public interface IDynamicDictionary 
    {
        void CopyTo(System.Array array, int index);
        int Count{get;}
		object SyncRoot{get;}
		bool IsSynchronized{get;}
		bool Contains(object key);
		void Add(object key, object value);
		void Clear();
		IDictionaryEnumerator GetEnumerator();
		void Remove(object key);
		ICollection Keys{get;}
		ICollection Values{get;}
		bool IsReadOnly{get;}
		bool IsFixedSize{get;}
		object this[object key]{get;set;}
    }
}
