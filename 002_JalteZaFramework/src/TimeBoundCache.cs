/*
 * Caches objects by key and drops the ones that have not been read or written within a keep time.
 * No timer is used. Each indexer access checks whether the clean interval has passed since the
 * last sweep, and if it has, it runs Clean. Clean takes a snapshot of the keys and removes entries
 * whose LastTouched is older than now minus the keep time. Both reads and writes refresh
 * LastTouched. Inserts and removals go through the synchronized wrapper, while lookups read the
 * underlying table.
 */
using System;
using System.Collections;

namespace JalteZa.Framework
{
	public class TimeBoundCache
	{
        /// <summary>
        /// With the 5 s clean interval and 3 s keep time used by HTMLToTextConverter, an entry last
        /// touched at t=0 is removed by the first sweep after t=3 s. Sweeps run at most every 5 s,
        /// so the entry can linger until about t=8 s.
        /// </summary>
        public TimeBoundCache(TimeSpan cleanCacheTime, TimeSpan keepObjectsTimespan)
        {
            _cleanCacheTime = cleanCacheTime;

            _keepObjectsTimespan = keepObjectsTimespan;

            internalStructure = new System.Collections.Hashtable();

            syncInternalStructure = System.Collections.Hashtable.Synchronized(internalStructure);
        }

        public object this[object key]
        {
            get
            {
                // _lastCleanTime starts at DateTime.MinValue, so the first access always sweeps.
                if (DateTime.Now.Ticks > _lastCleanTime.Add(_cleanCacheTime).Ticks)
                {
                    _lastCleanTime = DateTime.Now;
                    Clean();
                }

                // A missing key and a stored null both return null.
                StorageType st = (StorageType) internalStructure[key];
                
                if (st != null)
                {
                    st.LastTouched = DateTime.Now;
                    return st.Value;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                StorageType st = (StorageType) internalStructure[key];
                
                if (st == null)
                {
                    st = new StorageType();
                    st.LastTouched = DateTime.Now;
                    st.Value = value;
                    // An exception from the insert is swallowed, which leaves the key uncached.
                    try { syncInternalStructure[key] = st; } catch { }
                }
                else
                {
                    // An existing entry is updated in place, so the table itself is not written.
                    st.Value = value;
                    st.LastTouched = DateTime.Now;
                }

                if (DateTime.Now.Ticks > _lastCleanTime.Add(_cleanCacheTime).Ticks)
                {
                    _lastCleanTime = DateTime.Now;
                    Clean();
                }
            }
        }

        public void Remove(object key)
        {
            syncInternalStructure.Remove(key);
        }
        
        private TimeSpan _cleanCacheTime;
        private TimeSpan _keepObjectsTimespan;
        private DateTime _lastCleanTime;

        private Hashtable internalStructure;
        private Hashtable syncInternalStructure;

        public void Clean()
        {
            try
            {
                DateTime cleanBefore = DateTime.Now.Subtract(_keepObjectsTimespan);

                // Create temporary array of keys to prevent problems when 
                // enumerating the internalStructure collection for other threads                
                object[] keys = null;
                lock(this)
                {
                    // The keys are copied first, so removals during the loop do not disturb an
                    // enumeration.
                    keys = new ArrayList(syncInternalStructure.Keys).ToArray();
                }
                
                foreach (object key in keys)
                {
                    StorageType st = (StorageType) internalStructure[key];

                    // st is null when another thread removed the key after the snapshot was taken.
                    if (st != null && cleanBefore > st.LastTouched)
                    {
                        try 
                        {
                            syncInternalStructure.Remove(key); 
                        } 
                        catch {}
                    }
                }
            }
            catch
            {
                
            }
        }

        public int Size
        {
            get
            {
                // The count includes expired entries that no sweep has removed yet.
                return (syncInternalStructure.Count);
            }
        }
    }

    /// <summary>
    /// Pairs a cached value with the time it was last read or written, which Clean compares
    /// against.
    /// </summary>
    internal class StorageType
    {
        public DateTime LastTouched;
        public object   Value;
    }


}
