/*
 * Configures and implements a message cache that drops entries a fixed time after they were put.
 * TimeBasedCacheConfiguration looks up the cache store and an optional overflow source by template
 * name and builds a TimeBasedCache from them. Each put stamps the message with a "removewhen" time
 * of now plus the clear time. A sweep then removes messages past that time, copying them to the
 * overflow store in SourceOnly mode and raising a removal notice. The sweep runs on every Put, and
 * on every read as well when CacheCheckOnlyOnPut is false. It is throttled through nextCheckTime,
 * so most calls return from it at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Messaging
{
    [Serializable]
    public class TimeBasedCacheConfiguration : AbstractCacheConfiguration
    {
        /// <summary>
        /// The arguments are days, hours, minutes and seconds, so the default lifetime is 30
        /// seconds.
        /// </summary>
        private TimeSpan maxObjectLifeTime = new TimeSpan(0, 0, 0, 30);
        /// <summary>
        /// When true, only Put starts an expiry sweep; reads do not.
        /// </summary>
        private bool cacheCheckOnlyOnPut = true;


        /// <summary>
        /// CacheCheckOnlyOnPut is not a parameter, so it keeps its default of true unless the
        /// property is set.
        /// </summary>
        public TimeBasedCacheConfiguration(string exchangeName, bool isTemplateConfiguration, bool isExternalConfig, KeyGenerationStrategy messageKeyGenerationStrategy, string storageCacheName, string overflowCacheName, CacheSearchMode searching, SourceStorageMode overflow, CacheInitMode initProcedure, TimeSpan maxObjectLifeTime, bool removeFromCache)
            :base(exchangeName,isTemplateConfiguration,isExternalConfig,messageKeyGenerationStrategy,storageCacheName,
				  overflowCacheName, searching,overflow,initProcedure,  removeFromCache)
        {
            this.maxObjectLifeTime = maxObjectLifeTime;
        }

        public TimeBasedCacheConfiguration()
        {
        }

        #region Properties

        [PropertyIndex(0)]
        [Category("Global Settings")]
        public override Type ExchangeType
        {
            get { return typeof(TimeBasedCache); }
        }

        #endregion

        #region IMessageExchangeConfiguration Members

        public override IMessageDeliveryTarget Create(string name)
        {
			// The cache store's name is derived from the exchange name, this instance's name and
			// the configured storage name.
			IMessageExchange cache = MessageExchangeFactory.GetExchangeInternal(
				ExchangeUtils.GetTemplateQueueName(
				ExchangeName,name,CacheStorageName));
			IMessageDeliveryTarget overflow = null;
			// With no source name the cache runs without an overflow store.
			if( CacheSourceName != null && CacheSourceName.Length > 0 )
			{
				overflow = MessageExchangeFactory.GetExchangeTargetInternal(
					ExchangeUtils.GetTemplateQueueName(
					ExchangeName,name,CacheSourceName));
			}
			// The current lifetime and check mode are passed in. Later changes to the
			// configuration do not reach a cache that has already been created.
			return new TimeBasedCache(
				name,
				cache,
				overflow,
				this.Searching,
				this.SourceStorageMode,                   
				this.InitProcedure,
                this.maxObjectLifeTime,
                this.cacheCheckOnlyOnPut,
				this.RemoveFromSourceWhenRemovingFromCache);

        }

        protected override InvalidReason[] RunValidation()
        {
            return null;
        }



		[Editor(typeof(TimeSpanTypeEditor),typeof(UITypeEditor))]
        [Category("Cache Config")]
        public TimeSpan MaxObjectLifeTime
        {
            get { return maxObjectLifeTime; }
            set { this.maxObjectLifeTime = value; }
        }

        [Category("Cache Config")]
        public bool CacheCheckOnlyOnPut
        {
            get { return cacheCheckOnlyOnPut; }
            set { this.cacheCheckOnlyOnPut = value; }
        }

        #endregion

        #region IStreamable Members

        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // The keys here must match those written in WriteToStream. Reading happens after the
            // base class has read its own values.
            this.maxObjectLifeTime = (TimeSpan)stream.GetValue("maxObjectLifeTime",typeof(TimeSpan));
            this.cacheCheckOnlyOnPut = stream.GetBoolean("cacheCheckOnlyOnPut");
        }

        public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("maxObjectLifeTime",maxObjectLifeTime);
            stream.AddValue("cacheCheckOnlyOnPut",cacheCheckOnlyOnPut);
        }
        #endregion
    }

    /// <summary>
    /// Expiry is stored on each message as an attribute rather than in a separate table, so sweeps
    /// can query the cache store by attribute.
    /// </summary>
    class TimeBasedCache : AbstractCache
    {
        private readonly string name;
        private TimeSpan clearTime;
        private readonly bool checkOnlyOnPut;
        private DateTime nextCheckTime;
        /// <summary>
        /// The attribute name that holds each message's expiry time.
        /// </summary>
        private static string REMOVE_WHEN = "removewhen";

        public TimeBasedCache(string name, IMessageExchange deliverTo, IMessageDeliveryTarget overflowStorage,CacheSearchMode searchMode,SourceStorageMode overflowMode,CacheInitMode cachInit, TimeSpan clearTime, bool checkOnlyOnPut, bool removeFromCache)
            : base(deliverTo, overflowStorage, searchMode, overflowMode, cachInit,removeFromCache)
        {
            this.name = name;
            this.clearTime = clearTime;
            this.checkOnlyOnPut = checkOnlyOnPut;


            // Preloading goes through base.Put, not this class's Put. Loaded messages are
            // therefore not written back to the overflow store and start no sweep. Each one
            // expires clearTime after construction.
            if (cachInit == CacheInitMode.AllMessages && overflowStorage is IMessageExchange)
            {

                IMessageExchange overflowExchange = overflowStorage as IMessageExchange;
                foreach (string id in overflowExchange.List)
                {
                    Message msg = overflowExchange.Get(id);
                    msg.SetAttribute(REMOVE_WHEN, DateTime.Now.Add(clearTime));
                    base.Put(msg);
                }
            }

            // The first sweep is allowed after half the clear time. For example, 30 s gives 15 s.
            nextCheckTime = DateTime.Now.Add(new TimeSpan(clearTime.Ticks / 2));
        }

        #region PutHook

        public override string Put(Message message)
        {
            // The expiry is stamped before the sweep, so this message is never treated as expired
            // by the sweep it starts.
            message.SetAttribute(REMOVE_WHEN, DateTime.Now.Add(clearTime));
			DoCacheCheck();
            // In AllObjects mode every put is also written to the overflow store, so expired
            // messages do not need copying there later.
            if (overflowStorage != null && sourceStorageMode == SourceStorageMode.AllObjects)
            {
				overflowStorage.Put(message);
            }
            return base.Put(message);
		}

		public void DoCacheCheck()
		{
			// The sweep goes through InvokeLater, keyed on the cache name; as it is due at once,
			// InvokeLater runs it on the caller's thread, and the sweep itself is throttled.
			InvokeLater.AddToQueue(new CacheCheckInvoke(this,name));
		}

        private class CacheCheckInvoke : InvokeThis
        {
            private TimeBasedCache cache;
            /// <summary>
            /// The constructor replaces the default unique ID with the cache name. The due time is
            /// fixed at construction, so the work is due at once.
            /// </summary>
            private DateTime invokeWhen = DateTime.Now;
            private string uniqueID = "TimeCacheCheck";
            public CacheCheckInvoke(TimeBasedCache cache, string name)
            {
                this.cache = cache;
                this.uniqueID = name;
            }

            #region InvokeThis Members

            public void Invoke()
            {
                cache.InternalDoCacheCheck();
            }

            public DateTime InvokeWhen
            {
                get { return invokeWhen;}
            }

            public string UniqueID
            {
                get { return uniqueID; }
            }

            #endregion
        }

        internal void InternalDoCacheCheck()
        {
            // After a sweep, the next one waits two clear times. With 30 s, a message whose expiry
            // passes just after a sweep can remain for about 90 s after its put.
            if (DateTime.Now < nextCheckTime) return;
            nextCheckTime = DateTime.Now.Add(clearTime).Add(clearTime);
            // Selects every cached message whose "removewhen" time is earlier than now; the cache
            // store is asked directly, as AbstractCache would send the query to the source.
            Message[] m = ((IMessageExchange)DeliverTo).Get(new ExchangeAttributeQuery[]{new ExchangeAttributeQuery(new ExchangeAttribute(REMOVE_WHEN,DateTime.Now),MessageQueryAttributeQueryType.LessThan)},MessageQueryType.All);
            foreach (Message message in m)
            {
                // In SourceOnly mode the overflow store does not hold the message yet, so it is
                // written there before leaving the cache.
                if (overflowStorage != null && sourceStorageMode == SourceStorageMode.SourceOnly)
                {
                    overflowStorage.Put(message);
                }
				// The flag tells listeners whether the message was moved to the source store.
				NotifyMessageRemoved(new CachedMessageRemoved(message,CachedMessageRemovedBy.CacheLogic,sourceStorageMode == SourceStorageMode.SourceOnly));
                // base.Remove skips this class's Remove, so no APICall notice is sent and no
                // further sweep starts.
                base.Remove(message.ID);
            }
        }

        #endregion

        #region Get Hooks

        public override bool Contains(string id)
		{
			// Every read hook below follows the same pattern: it first triggers the throttled
			// sweep when sweeps are not limited to puts, and then delegates to AbstractCache.
			if(!checkOnlyOnPut) DoCacheCheck();
			return base.Contains (id);
		}

        public override Message Get(string ID)
        {
		    if(!checkOnlyOnPut) DoCacheCheck();
            return base.Get(ID);
        }

        public override Message[] Get(ExchangeAttributeQuery[] attributes, MessageQueryType queryType)
        {
		    if(!checkOnlyOnPut) DoCacheCheck();
            	return base.Get (attributes, queryType);
        }


        public override Message[] Get(int count)
        {
             	if(!checkOnlyOnPut) DoCacheCheck();
            	return base.Get (count);
        }

        public override Message[] Get(int count, string attributeToOrderBy, MessageExchangeOrder order)
        {
             	if(!checkOnlyOnPut) DoCacheCheck();
            	return base.Get (count, attributeToOrderBy, order);
        }

        public override Message[] Get(int count, ExchangeAttributeQuery[] attributes, MessageQueryType queryType, string attributeToOrderBy, MessageExchangeOrder order)
        {
             	if(!checkOnlyOnPut) DoCacheCheck();
            	return base.Get (count, attributes, queryType, attributeToOrderBy, order);
        }
        #endregion

        #region Remove hook
        public override void Remove(string ID)
        {
			// The message is read through base.Get, so the lookup itself does not start a sweep.
			// An APICall removal notice is raised only when the message was found.
			Message m = base.Get(ID);
             	if(!checkOnlyOnPut) DoCacheCheck();
			if( m != null )
			NotifyMessageRemoved(new CachedMessageRemoved(m,CachedMessageRemovedBy.APICall,false));
            base.Remove(ID);
        }
        #endregion

        public override long Count
        {
            get
            {
			  // With sweeps on reads enabled, expired messages can be removed before the count is
			  // taken.
			  if(!checkOnlyOnPut) DoCacheCheck();
                return base.Count;
            }
        }

        public override string[] List
        {
            get
            {
			  // With sweeps on reads enabled, the ID list is taken after a possible sweep.
			  if(!checkOnlyOnPut) DoCacheCheck();

                return base.List;

            }
        }

        #region Misc.
        public override string GetInfo()
        {
            // The text includes the clear time and the descriptions of the cache and overflow
            // stores, and shows "null" when there is no overflow store.
            return MessageExchangeFactory.GetNameForExchange(this) + "  " + Translate.This("Time Based Cache") + " (" + Translate.This("clear time") + " : " + clearTime + Environment.NewLine + "  " + Translate.This("Deliver To") + ": " + DeliverTo.GetInfo() + Environment.NewLine + "  " + Translate.This("Overflow Storage") + ": " + (overflowStorage != null ? overflowStorage.GetInfo() : "null");
        }

        #endregion
    }
}
