/*
 * Keeps a per-thread set of named values in one shared synchronized Hashtable, keyed by the Thread
 * object and reached through the single instance from GetInstance. The indexer creates a thread's
 * inner table on its first write. Assigning null removes the name, and once that thread's table is
 * empty, Clear drops the whole entry. Keys and Values return null for a thread that has stored
 * nothing.
 */
using System.Collections;
using System.Threading;

namespace JalteZa.Framework
{
    public class ThreadDataHolder
    {
        private static ThreadDataHolder instance = new ThreadDataHolder();
        /// <summary>
        /// The outer table is synchronized because every thread uses it; each inner table is
        /// reached only through its own thread's key.
        /// </summary>
        private static Hashtable threads = Hashtable.Synchronized(new Hashtable());

        public static ThreadDataHolder GetInstance()
        {
            return instance;
        }


        public object this[string name]
        {
            get
            {
                // Reading never creates an inner table, so lookups leave no entry behind.
                Hashtable localStore = (Hashtable)threads[Thread.CurrentThread];
                if (localStore == null)
                    return null;
                return localStore[name];
            }
            set
            {
                Hashtable localStore = (Hashtable)threads[Thread.CurrentThread];
                if (localStore == null)
                {
                    localStore = new Hashtable();
                    threads[Thread.CurrentThread] = localStore;
                }
                if (value == null)
                {
                    if (localStore.ContainsKey(name))
                    {
                        localStore.Remove(name);
                    }
                    if (localStore.Count == 0)
                    {
                        Clear();
                    }
                }
                else
                {
                    localStore[name] = value;
                }
            }
        }
        /// <summary>
        /// Clear removes all of the current thread's values, not just one name; entries stay until
        /// their thread clears them.
        /// </summary>
        public void Clear()
        {
            if (threads.ContainsKey(Thread.CurrentThread))
                threads.Remove(Thread.CurrentThread);
        }

        public ICollection Keys
        {
            get
            {
                Hashtable localStore = (Hashtable)threads[Thread.CurrentThread];
                if (localStore == null)
                    return null;
                return localStore.Keys;
            }
        }

        public ICollection Values
        {
            get
            {
                Hashtable localStore = (Hashtable)threads[Thread.CurrentThread];
                if (localStore == null)
                    return null;
                return localStore.Values;
            }
        }

    }
}
