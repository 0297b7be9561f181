/*
 * Holds the settings for a PolicyCache and saves them with the base exchange configuration. Create
 * looks up the cache store and, only when a source name is given, the overflow target. It then
 * builds a PolicyCache with copies of the current policy, limit, sort order and check mode.
 * Editing these settings afterwards does not change a cache that has already been created.
 */
using System;
using System.ComponentModel;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;

namespace JalteZa.Core.Messaging
{
    /// <summary>
    /// Settings for a PolicyCache. MaxSize is entered in bytes for BySize and as an item count
    /// for ByCount.
    /// </summary>
    public class PolicyCacheConfiguration : AbstractCacheConfiguration
    {
        /// <summary>
        /// Every constructor sets this to true, so the cache trims only on Put unless it is
        /// changed.
        /// </summary>
        private bool cacheCheckOnlyOnPut;


        #region Configuration Properties
        
        [Category("Global Settings")]
        [PropertyIndex(0)]
        public override Type ExchangeType
        {
            get
            {
                return typeof(PolicyCache);
            }
        }




        [PropertyIndex(0)]
        [Category("Cache Config")]        
        [Description("When to delete")]
        public PolicyEnum Policy
        {
            get { return policy; }
            set { policy = value; }
        }

        [Description("if policy = BySize then size in bytes. If Polilcy = ByCount then count of items to preserve in queue")]
        [Category("Cache Config")]
       
        [PropertyIndex(1)]
        public long MaxSize
        {
            get { return preserve; }
            set { preserve = value; }
        }
       
        [Description("which to delete")]
        [Category("Cache Config")]
        public SortEnum RemoveWhichFirst
        {
            get { return sort; }
            set { sort = value; }
        }
      
        [Category("Cache Config")]
        public bool CacheCheckOnlyOnPut
        {
            get { return cacheCheckOnlyOnPut; }
            set { cacheCheckOnlyOnPut = value; }
        }
       #endregion

        private PolicyEnum policy;
        /// <summary>
        /// 1000 means 1000 items under ByCount, or 1000 bytes of payload under BySize.
        /// </summary>
        private long preserve = 1000;
        private SortEnum sort;

        /// <summary>
        /// The defaults are ByCount with 1000 items, Oldest removed first and checking only on Put.
        /// </summary>
        public PolicyCacheConfiguration()
        { this.Policy = PolicyEnum.ByCount; 
           this.preserve = 1000;
            this.sort = SortEnum.Oldest;
            this.cacheCheckOnlyOnPut = true; 
        }

        
        /// <summary>
        /// Chains to the full constructor with ByCount, 10 and LastAccessed, so the ten most
        /// recently accessed messages are kept.
        /// </summary>
        public PolicyCacheConfiguration(string exchangeName, bool isTemplateConfiguration, bool isExternalConfig, KeyGenerationStrategy messageKeyGenerationStrategy, string storageCacheName, string overflowCacheName, CacheSearchMode searching, SourceStorageMode overflow, CacheInitMode initProcedure, bool removeFromSource)
            : this(exchangeName, isTemplateConfiguration, isExternalConfig, messageKeyGenerationStrategy, storageCacheName, overflowCacheName, searching, overflow, initProcedure, PolicyEnum.ByCount, 10, SortEnum.LastAccessed, removeFromSource)
        {
        }

        public PolicyCacheConfiguration(string exchangeName, bool isTemplateConfiguration, bool isExternalConfig, KeyGenerationStrategy messageKeyGenerationStrategy, string storageCacheName, string overflowCacheName, CacheSearchMode searching, SourceStorageMode overflow, CacheInitMode initProcedure, PolicyEnum policy, int preserve, SortEnum sort, bool removeFromSource)
            : base(exchangeName, isTemplateConfiguration, isExternalConfig, messageKeyGenerationStrategy, storageCacheName, overflowCacheName, searching, overflow, initProcedure, removeFromSource)
        {
            cacheCheckOnlyOnPut = true;
            this.sort = sort;
            this.policy = policy;
            this.preserve = preserve;
        }

        #region IMessageExchangeConfiguration Members

        /// <summary>
        /// The store named by CacheStorageName becomes the cache's deliver-to exchange. The
        /// overflow target from CacheSourceName is looked up only when that name is non-empty and
        /// is null otherwise. A null target turns off priming and overflow writes in PolicyCache.
        /// </summary>
        public override IMessageDeliveryTarget Create(string name)
        {
            IMessageExchange overflow = MessageExchangeFactory.GetExchangeInternal(ExchangeUtils.GetTemplateQueueName(ExchangeName, name, CacheStorageName));
            IMessageDeliveryTarget com = null;
            if (this.CacheSourceName != null && this.CacheSourceName.Length > 0)
            {
                com = MessageExchangeFactory.GetExchangeTargetInternal(ExchangeUtils.GetTemplateQueueName(ExchangeName, name, CacheSourceName));
            }
            PolicyCache msg = new PolicyCache(name, overflow, com, this.Searching, this.SourceStorageMode, InitProcedure, cacheCheckOnlyOnPut, policy, preserve, sort, this.RemoveFromSourceWhenRemovingFromCache);

            return msg;
        }

        


        #endregion
        #region Serialization
        /// <summary>
        /// Reads the keys that WriteToStream writes, after the base values; preserve is read as a
        /// 64-bit value to match the long that is written.
        /// </summary>
        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            cacheCheckOnlyOnPut = stream.GetBoolean("cacheCheckOnlyOnPut");
            sort = stream.GetValue<SortEnum>("sort");
            preserve = stream.GetInt64("preserve");
            this.policy = stream.GetValue<PolicyEnum>("policy");
        }

        /// <summary>
        /// Returns null and adds no validation reasons of its own.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            return null;
        }

        public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("cacheCheckOnlyOnPut", cacheCheckOnlyOnPut);
            stream.AddValue("sort", sort);
            stream.AddValue("preserve", preserve);
            stream.AddValue("policy", policy);

        }


        #endregion
    }
}
