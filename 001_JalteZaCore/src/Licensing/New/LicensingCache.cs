/*
 * Keeps process-wide remembered licensing answers in one shared instance: yes/no results for
 * behaviors, licensed items and Process Manager page levels, data per service, and status per
 * service context. Each kind of answer has its own dictionary, stored in the TimeBoundCache base
 * under a fixed string key and created on first use. Callers store a result with a Cache... method
 * and read it back with the matching Get... or CacheContains... method. Every store and get method
 * locks on the singleton instance.
 */
using System;
using System.Collections.Generic;

using JalteZa.Framework;

namespace JalteZa.Core.Licensing.New
{
    class LicensingCache : TimeBoundCache
    {
        #region Singleton methods/objects ---------------------------------------------

        private static readonly Log log = new Log("JalteZa.Core.Licensing.New.LicensingCache");
        /// <summary>
        /// The single instance, created when the type is loaded. It passes 60 minutes as
        /// cleanCacheTime and 20 minutes as keepObjectsTime; what those spans do is set by
        /// TimeBoundCache.
        /// </summary>
        private static readonly LicensingCache instance = new LicensingCache(new TimeSpan(0, 60, 0), new TimeSpan(0, 20, 0));

        public static LicensingCache Instance
        {
            get { return instance; }
        }

        #endregion

        #region Constructors ----------------------------------------------------------

        /// <summary>
        /// Protected, so outside code reaches the cache through Instance, while subclasses can
        /// still build their own with other spans.
        /// </summary>
        protected LicensingCache(TimeSpan cleanCacheTime, TimeSpan keepObjectsTime)
            : base(cleanCacheTime, keepObjectsTime)
        {
        }

        #endregion

        #region Public Properties -----------------------------------------------------

        /// <summary>
        /// Whenever the base indexer returns null for "behaviorCache", a new empty dictionary is
        /// stored and returned, so a read after the base has lost the entry sees an empty map.
        /// Values are typed bool?, but the store methods only take bool, which leaves null free to
        /// mean "not cached" in the getters.
        /// </summary>
        private Dictionary<ServerLicensedBehavior, bool?> BehaviorCache
        {
            get
            {
                if (base["behaviorCache"] == null)
                {
                    log.LogDebug(this, "creating cache for behavior license checks");
                    base["behaviorCache"] = new Dictionary<ServerLicensedBehavior, bool?>();
                }
                return (Dictionary<ServerLicensedBehavior, bool?>)base["behaviorCache"];
            }
        }

        private Dictionary<string, bool?> ItemCache
        {
            get
            {
                if (base["itemCache"] == null)
                {
                    log.LogDebug(this, "creating cache for item license checks");
                    base["itemCache"] = new Dictionary<string, bool?>();
                }
                return (Dictionary<string, bool?>)base["itemCache"];
            }
        }

        private Dictionary<Core.Ensemble.Settings.LicenseType, bool?> PageLevelCache
        {
            get
            {
                if (base["pageLevelCache"] == null)
                {
                    log.LogDebug(this, "creating cache for process manager page levels");
                    base["pageLevelCache"] = new Dictionary<Core.Ensemble.Settings.LicenseType, bool?>();
                }
                return (Dictionary<Core.Ensemble.Settings.LicenseType, bool?>)base["pageLevelCache"];
            }
        }

        /// <summary>
        /// Created lazily in the same way as BehaviorCache, keyed by service id.
        /// </summary>
        private Dictionary<string, LicensedServiceData> LicensedServiceDataCache
        {
            get
            {
                if (base["LicensedServiceDataCache"] == null)
                {
                    log.LogDebug(this, "creating cache for licensed service data map");
                    base["LicensedServiceDataCache"] = new Dictionary<string, LicensedServiceData>();
                }
                return (Dictionary<string, LicensedServiceData>)base["LicensedServiceDataCache"];
            }
        }

        private Dictionary<string, ServiceContextLicenseStatus> ServiceContextLicenseStatusCache
		{
			get
			{
				if (base["ServiceContextLicenseStatusCache"] == null)
				{
					log.LogDebug(this, "Creating cache for service context license status");
					base["ServiceContextLicenseStatusCache"] = new Dictionary<string, ServiceContextLicenseStatus>();
				}
                return (Dictionary<string, ServiceContextLicenseStatus>)base["ServiceContextLicenseStatusCache"];
			}	
		}


		#endregion

		#region Public Methods/Functions ----------------------------------------------
		/// <summary>
        /// Stores the license status of a behavior in the cache
        /// </summary>
        /// <param name="behavior"></param>
        /// <param name="licenseStatus"></param>
        public void CacheBehaviorLicenseStatus(ServerLicensedBehavior behavior, bool licenseStatus)
        {
            // All methods lock on the shared instance, so one lock covers all five dictionaries.
            // Storing again for the same behavior overwrites the earlier answer; for example,
            // storing true and then false leaves false.
            lock (instance)
            {
                if (!(BehaviorCache.ContainsKey(behavior)))
                {
                    log.LogDebug(this, "Adding behavior license check to cache (" + behavior + ": " + licenseStatus + ")");
                    BehaviorCache.Add(behavior, licenseStatus);
                }
                else
                {
                    log.LogDebug(this, "Resetting behavior license status in cache (" + behavior + ": " + licenseStatus + ")");
                    BehaviorCache[behavior] = licenseStatus;
                }
            }
        }

        public void CacheItemLicenseStatus(string itemName, bool licenseStatus)
        {
            lock (instance)
            {
                if (!(ItemCache.ContainsKey(itemName)))
                {
                    log.LogDebug(this, "Adding item license check to cache (" + itemName + ": " + licenseStatus + ")");
                    ItemCache.Add(itemName, licenseStatus);
                }
                else
                {
                    log.LogDebug(this, "Resetting item license status in cache (" + itemName + ": " + licenseStatus + ")");
                    ItemCache[itemName] = licenseStatus;
                }
            }
        }

        public void CachePageLevelLicenseStatus(Core.Ensemble.Settings.LicenseType pageLevel, bool licenseStatus)
        {
            lock (instance)
            {
                if (!(PageLevelCache.ContainsKey(pageLevel)))
                {
                    log.LogDebug(this, "Adding page level license check to cache (" + pageLevel + ": " + licenseStatus + ")");
                    PageLevelCache.Add(pageLevel, licenseStatus);
                }
                else
                {
                    log.LogDebug(this, "Resetting page level license check in cache (" + pageLevel + ": " + licenseStatus + ")");
                    PageLevelCache[pageLevel] = licenseStatus;
                }
            }
        }

        public void CacheLicensedServiceData(string serviceId, LicensedServiceData lsd)
        {
            lock (instance)
            {
                // Unlike the other store methods, this one only adds. Once a service id has data,
                // later calls with different data are ignored and the first LicensedServiceData
                // stays. lsd must not be null, because its properties are read for the log message
                // before the add.
                if (!(LicensedServiceDataCache.ContainsKey(serviceId)))
                {
                    log.LogDebug(this, "Adding service data mapping to cache (" + serviceId
                        + ": [" + lsd.ServiceContextName + "] [" + lsd.IsConcurrent + "])");
                    LicensedServiceDataCache.Add(serviceId, lsd);
                }
            }
        }

        /// <summary>
        /// Replaces any existing status for the context, so the newest availability and
        /// concurrent-use count win.
        /// </summary>
        public void CacheServiceContextLicenseStatus(string serviceContextName, ServiceContextLicenseStatus status)
		{
			lock(instance)
			{
                if (!(ServiceContextLicenseStatusCache.ContainsKey(serviceContextName)))
				{
					log.LogDebug(this, "Adding license status to cache (" + serviceContextName 
						+ ": [" + status.LicenseAvailable + "] [" + status.ConcurrentUseLicenseCount + "]");
					ServiceContextLicenseStatusCache.Add(serviceContextName, status);
				}
				else
				{
					log.LogDebug(this, "Updating license status in cache (" + serviceContextName 
						+ ": [" + status.LicenseAvailable + "] [" + status.ConcurrentUseLicenseCount + "]");
                    ServiceContextLicenseStatusCache[serviceContextName] = status;
				}
			}
		}

        /// <summary>
        /// Returns null when the behavior was never stored, otherwise the stored true or false. The
        /// item and page-level getters share this shape, so null means "no answer cached" and is
        /// different from a cached false.
        /// </summary>
        public bool? GetBehaviorLicenseStatusFromCache(ServerLicensedBehavior behavior)
        {
            lock (instance)
            {
                if (!BehaviorCache.ContainsKey(behavior)) return null;
                else return BehaviorCache[behavior];
            }
        }

        public bool? GetItemLicenseStatusFromCache(string itemName)
        {
            lock (instance)
            {
                if (!ItemCache.ContainsKey(itemName)) return null;
                else return ItemCache[itemName];
            }
        }

        public bool? GetPageLevelLicenseStatusFromCache(Core.Ensemble.Settings.LicenseType pageLevel)
        {
            lock (instance)
            {
                if (!PageLevelCache.ContainsKey(pageLevel)) return null;
                else return PageLevelCache[pageLevel];
            }
        }

        public LicensedServiceData GetLicensedServiceDataFromCache(string serviceId)
        {
            lock (instance)
            {
                // Uses the dictionary indexer directly, so an unknown service id throws
                // KeyNotFoundException instead of returning null. Call
                // CacheContainsLicensedServiceData first.
                return LicensedServiceDataCache[serviceId];
            }
        }

        /// <summary>
        /// Returns null when no status has been stored for the context.
        /// </summary>
        public ServiceContextLicenseStatus GetServiceContextLicenseStatusFromCache(string serviceContextName)
		{
			lock(instance)
			{
                if (ServiceContextLicenseStatusCache.ContainsKey(serviceContextName))
					return ServiceContextLicenseStatusCache[serviceContextName];
				else
					return null;
			}
		}

        /// <summary>
        /// True for any stored answer, including false, because it tests HasValue rather than the
        /// value itself; for example, after caching false for a behavior this returns true.
        /// </summary>
        public bool CacheContainsLicenseStatusForBehavior(ServerLicensedBehavior behavior)
        {
            return GetBehaviorLicenseStatusFromCache(behavior).HasValue;
        }

        public bool CacheContainsLicenseStatusForItem(string itemName)
        {
            return GetItemLicenseStatusFromCache(itemName).HasValue;
        }

        public bool CacheContainsLicenseStatusForPageLevel(Core.Ensemble.Settings.LicenseType pageLevel)
        {
            return GetPageLevelLicenseStatusFromCache(pageLevel).HasValue;
        }

        /// <summary>
        /// Tests the key directly because GetLicensedServiceDataFromCache has no null result to
        /// check. It is meant to guard calls to that getter.
        /// </summary>
        public bool CacheContainsLicensedServiceData(string serviceId)
        {
            return LicensedServiceDataCache.ContainsKey(serviceId);
        }

        public bool CacheContainsLicenseStatusForServiceContext(string serviceContextName)
		{
            return ServiceContextLicenseStatusCache.ContainsKey(serviceContextName);
		}

        #endregion
    }
}
