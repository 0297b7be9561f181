/*
 * Base for cache exchange configurations: it names a storage exchange and an optional source
 * exchange and carries the search, source storage, initial load and remove-from-source settings.
 * RunValidation requires a source name whenever source storage is enabled. ReadFromStream and
 * WriteToStream persist the settings under fixed keys, and reading also accepts a second set of
 * enum keys, mapping them onto the current modes. The same file holds CachedMessageRemoved, an
 * immutable record of a message leaving a cache.
 */
using System.ComponentModel;
using JalteZa.Core.Messaging;
using JalteZa.Core.Messaging.Implementations;
using JalteZa.Framework;

namespace JalteZa.Core.Messaging
{
    /// <summary>
    /// Common parts for a cache configuration. This is a configuration for different types of caches
    /// </summary>
    public abstract class AbstractCacheConfiguration : AbstractExchangeConfiguration
    {
        /// <summary>
        /// Persisted under the key overflowCacheName, and filled from the constructor's
        /// overflowCacheName parameter.
        /// </summary>
        private string cacheSourceName;
        private string cacheStorageName;
        /// <summary>
        /// Defaults kept by the parameterless constructor: search includes the source, nothing is
        /// stored in the source, nothing is preloaded, and removal does not reach the source.
        /// </summary>
        private CacheSearchMode searching = CacheSearchMode.IncludeSource;
        private SourceStorageMode sourceStorageMode = SourceStorageMode.DoNotStoreInSource;
        private CacheInitMode initProcedure = CacheInitMode.DoNotLoad;
        private bool removeFromSource = false;

        protected AbstractCacheConfiguration()
            : base()
        { }

        protected AbstractCacheConfiguration(string exchangeName, bool isTemplateConfiguration, bool isExternalConfig, KeyGenerationStrategy messageKeyGenerationStrategy,
            string storageCacheName, string overflowCacheName, CacheSearchMode searching, SourceStorageMode overflow, CacheInitMode initProcedure, bool removeFromSource)
            : base(exchangeName, isTemplateConfiguration, isExternalConfig, messageKeyGenerationStrategy)
        {
            // The parameter overflowCacheName becomes the source cache name and overflow becomes
            // the source storage mode; storageCacheName names the cache itself.
            cacheStorageName = storageCacheName;
            cacheSourceName = overflowCacheName;
            this.searching = searching;
            sourceStorageMode = overflow;
            this.initProcedure = initProcedure;
            this.removeFromSource = removeFromSource;
        }

        protected override InvalidReason[] RunValidation()
        {
            // Returns null, not an empty array, when valid. Example: SourceStorageMode AllObjects
            // with an empty CacheSourceName yields one reason; DoNotStoreInSource with an empty
            // name passes.
            if (SourceStorageMode != SourceStorageMode.DoNotStoreInSource && string.IsNullOrEmpty(cacheSourceName))
            {
                return new InvalidReason[] { new InvalidReasonTranslated(this, "The source cache name cannot be null if the source mode is set") };
            }
            return null;
        }

        /// <summary>
        /// No StringNotEmptyRule here, unlike CacheStorageName, because a source name is required
        /// only under the condition RunValidation checks.
        /// </summary>
        [TypeConverter(typeof(ExchangeNamesTypeConverter))]
        [ExchangeNameRule()]
        [PassTemplateOnRule]
        [Category("Cache Storage")]
        public string CacheSourceName
        {
            get { return cacheSourceName; }
            set { cacheSourceName = value; }
        }

        [StringNotEmptyRule()]
        [TypeConverter(typeof(ExchangeNamesTypeConverter))]
        [ExchangeNameRule()]
        [PassTemplateOnRule]
        [Category("Cache Storage")]
        public string CacheStorageName
        {
            get { return cacheStorageName; }
            set { cacheStorageName = value; }
        }

        [Category("Cache Config")]
        public CacheSearchMode Searching
        {
            get { return searching; }
            set { searching = value; }
        }

        [Category("Cache Config")]
        public SourceStorageMode SourceStorageMode
        {
            get { return sourceStorageMode; }
            set { sourceStorageMode = value; }
        }

        [Category("Cache Config")]
        public CacheInitMode InitProcedure
        {
            get { return initProcedure; }
            set
            {
                initProcedure = value;
            }
        }


        [Category("Cache Config")]
        public bool RemoveFromSourceWhenRemovingFromCache
        {
            get { return removeFromSource; }
            set { removeFromSource = value; }
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            // Base fields are read first, in the same order WriteToStream writes them.
            base.ReadFromStream(stream);
            cacheSourceName = stream.GetString("overflowCacheName");
            cacheStorageName = stream.GetString("storageCacheName");

            // A record with the cachesearchmode key is read directly; otherwise the SearchMode
            // value under searching is mapped, ExcludeOverflow to ExcludeSource and
            // IncludeOverflow to IncludeSource. Any other value leaves the current setting,
            // IncludeSource by default.
            if (stream.ContainsValue("cachesearchmode"))
            {
                searching = (CacheSearchMode)stream.GetValue("cachesearchmode", typeof(CacheSearchMode));
            }
            else
                switch ((SearchMode)stream.GetValue("searching", typeof(SearchMode)))
                {
                    case SearchMode.ExcludeOverflow:
                        searching = CacheSearchMode.ExcludeSource;
                        break;
                    case SearchMode.IncludeOverflow:
                        searching = CacheSearchMode.IncludeSource;
                        break;
                }


            // Same scheme for source storage: AllObjects stays AllObjects, DoNotOverflow becomes
            // DoNotStoreInSource and OverflowOnly becomes SourceOnly; other values leave the
            // current mode.
            if (stream.ContainsValue("sourcestoragemode"))
            {
                sourceStorageMode = (SourceStorageMode)stream.GetValue("sourcestoragemode", typeof(SourceStorageMode));
            }
            else
                switch ((OverflowMode)stream.GetValue("overflowMode", typeof(OverflowMode)))
                {
                    case OverflowMode.AllObjects:
                        sourceStorageMode = SourceStorageMode.AllObjects;
                        break;
                    case OverflowMode.DoNotOverflow:
                        sourceStorageMode = SourceStorageMode.DoNotStoreInSource;
                        break;
                    case OverflowMode.OverflowOnly:
                        sourceStorageMode = SourceStorageMode.SourceOnly;
                        break;
                }

            // DoNotLoad keeps its meaning and LoadFromOverflow maps to LoadFromSource; other
            // values leave the current mode.
            if (stream.ContainsValue("cacheInitProcedure"))
            {
                initProcedure = (CacheInitMode)stream.GetValue("cacheInitProcedure", typeof(CacheInitMode));
            }
            else
                switch ((CacheInit)stream.GetValue("initProcedure", typeof(CacheInit)))
                {
                    case CacheInit.DoNotLoad:
                        initProcedure = CacheInitMode.DoNotLoad;
                        break;
                    case CacheInit.LoadFromOverflow:
                        initProcedure = CacheInitMode.LoadFromSource;
                        break;
                }

            removeFromSource = stream.GetValue<bool>("removeFromSource",false);
        }

        public override void WriteToStream(ObjectWriteStream stream)
        {
            // Only the current keys are written, so a record saved here is always read back
            // through the direct branches above; key names must stay in step with ReadFromStream.
            base.WriteToStream(stream);
            stream.AddValue("overflowCacheName", cacheSourceName);
            stream.AddValue("storageCacheName", cacheStorageName);
            stream.AddValue("cachesearchmode", searching);
            stream.AddValue("sourcestoragemode", sourceStorageMode);
            stream.AddValue("cacheInitProcedure", initProcedure);
            stream.AddValue("removeFromSource", removeFromSource);
        }

        public override ExchangeHierarchy[] GetExchangeHierarchy()
        {
            // Two entries in fixed order, storage then source; the source entry is present even
            // when no source name is set.
            return new ExchangeHierarchy[]{
                new ExchangeHierarchy("cache storage",this,cacheStorageName),
                new ExchangeHierarchy("cache source",this,cacheSourceName)};
        }
    }

    /// <summary>
    /// Event argument to denote a message being removed from the cache
    /// </summary>
    public class CachedMessageRemoved
    {
        private Message removedMessage;
        private CachedMessageRemovedBy removedBy;
        /// <summary>
        /// All three fields are set once in the constructor and exposed without setters.
        /// </summary>
        private bool wentToOverflow;

        public CachedMessageRemoved(Message removedMessage, CachedMessageRemovedBy removedBy, bool wentToOverflow)
        {
            this.removedMessage = removedMessage;
            this.removedBy = removedBy;
            this.wentToOverflow = wentToOverflow;
        }

        /// <summary>
        /// Gets the message removed
        /// </summary>
        public Message RemovedMessage
        {
            get { return removedMessage; }
        }

        /// <summary>
        /// Gets what method was used to remove the message
        /// </summary>
        public CachedMessageRemovedBy RemovedBy
        {
            get { return removedBy; }
        }

        /// <summary>
        /// True when the message was put in the overflow
        /// </summary>
        public bool WentToOverflow
        {
            get { return wentToOverflow; }
        }
    }

}
