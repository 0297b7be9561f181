/*
 * Puts a cache in front of a second store. The cached side is the delivery target inherited from
 * the filter base, and the second store is overflowStorage. Single-ID Get and Contains try the
 * cached side first. When the search mode is IncludeSource, they fall back to the source, and a
 * source hit from Get is handed to Put. List and count queries in IncludeSource mode go to the
 * source alone. Removal reaches the source first when removeFromSource is set, then the cached
 * side. Derived caches raise OnMessageRemoved through NotifyMessageRemoved.
 */
using System;
using JalteZa.Core.Data;
using JalteZa.Framework.Translation ;

namespace JalteZa.Core.Messaging {
	public abstract class AbstractCache:Filter {
		#region Constructors/Destructors
		/// <summary>
		/// deliverTo becomes the cached side through the base filter. overflowStorage may be null,
		/// which switches off every source lookup and source removal below.
		/// </summary>
		public AbstractCache(
			IMessageDeliveryTarget deliverTo,
			IMessageDeliveryTarget overflowStorage,
			CacheSearchMode searchMode,
			SourceStorageMode overflowMode,
			CacheInitMode cachInit,
			bool removeFromSource
		):base(deliverTo) {
			this.overflowStorage = overflowStorage;
			this.searchMode = searchMode;
			this.sourceStorageMode = overflowMode;
			this.cachInit = cachInit;
			this.removeFromSource = removeFromSource;
		}
		#endregion

		/// <summary>
		/// The source removal is skipped unless overflowStorage is an IMessageExchange and
		/// removeFromSource is true. The base removal then runs in every case and throws if the
		/// cached side is not an exchange.
		/// </summary>
		public override void Remove(string ID) {
			if ( overflowStorage!=null && overflowStorage is IMessageExchange && removeFromSource)
				(overflowStorage as IMessageExchange).Remove(ID) ;
			base.Remove (ID);
		}
		/// <summary>
		/// The source is asked only after a cache miss and only in IncludeSource mode, so a cache
		/// hit never costs a source call. In any other mode a miss returns false.
		/// </summary>
		public override bool Contains(string id) {
			bool cached = base.Contains(id);
			if(
				(!cached)
				&& (searchMode == CacheSearchMode.IncludeSource)
				&& (overflowStorage!=null)
				&& (overflowStorage is IMessageExchange))
			{
				return (overflowStorage as IMessageExchange).Contains(id);
			}
			return cached;
		}
		// Gets a message, optionally searches the source if searchMode == CacheSearchMode.IncludeSource
		public override Message Get(string ID){
			Message returnMessage = base.Get ( ID );
			if(
				(returnMessage==null)
				&& (overflowStorage!=null)
				&& (overflowStorage is IMessageExchange)
				&& (searchMode == CacheSearchMode.IncludeSource))
			{
				returnMessage = (overflowStorage as IMessageExchange).Get ( ID );
				// Put is virtual, and in the base filter it forwards to the delivery target, which
				// is how a source hit reaches the cached side for the next lookup.
				if ( returnMessage != null ) { // Heck, I found a Match in the source, cache it!
					Put ( returnMessage );  // Cache It!!!
				}
			}
			return returnMessage;
		}
		/// <summary>
		/// This does not merge results. In IncludeSource mode only the source's array comes back,
		/// and nothing from it is written to the cache.
		/// </summary>
		public override Message[] Get(ExchangeAttributeQuery[] attributes, MessageQueryType queryType){ //Gets an array of messages that match the specified attributes
			if(
				(overflowStorage!=null)
				&& (overflowStorage is IMessageExchange)
				&& (searchMode == CacheSearchMode.IncludeSource)
			){
				return (overflowStorage as IMessageExchange).Get( attributes,queryType ) ;
			}
			return base.Get ( attributes, queryType );
		}
		/// <summary>
		/// Routed like the attribute query: the source alone in IncludeSource mode, else the cached
		/// side. count is passed through without any range check.
		/// </summary>
		public override Message[] Get(int count){ // Gets up to count messages
			if(
				( overflowStorage != null)
				&& (overflowStorage is IMessageExchange)
				&& (searchMode == CacheSearchMode.IncludeSource)
			){
				return (overflowStorage as IMessageExchange).Get(count);
			}
			return base.Get ( count );
		}
		public override Message[] Get(int count, string attributeToOrderBy, MessageExchangeOrder order){
			if(
				(overflowStorage!=null)
				&& (overflowStorage is IMessageExchange)
				&& (searchMode == CacheSearchMode.IncludeSource)
			){
				return (overflowStorage as IMessageExchange).Get( count, attributeToOrderBy, order );
			}
			return base.Get ( count, attributeToOrderBy, order );
		}
		public override Message[] Get(int count, ExchangeAttributeQuery[] attributes, MessageQueryType queryType, string attributeToOrderBy, MessageExchangeOrder order) {
			if(
				(overflowStorage!=null)
				&& (overflowStorage is IMessageExchange)
				&& (searchMode == CacheSearchMode.IncludeSource)
			){
				return (overflowStorage as IMessageExchange).Get( count, attributes, queryType, attributeToOrderBy, order );
			}
			return base.Get ( count, attributes, queryType, attributeToOrderBy, order );
		}

		/// <summary>
		/// Raised only through NotifyMessageRemoved. With no subscribers, a notify call does
		/// nothing.
		/// </summary>
		public event CacheItemRemoved OnMessageRemoved;
		protected void NotifyMessageRemoved(CachedMessageRemoved  removedMessage){
			if(OnMessageRemoved != null){
				// Try to notify handlers that an object has been removed.
				OnMessageRemoved(removedMessage);
			}
		}
		/// <summary>
		/// This is the second store for reads and removals. It must also implement IMessageExchange
		/// for any call to reach it.
		/// </summary>
		protected IMessageDeliveryTarget overflowStorage;
		protected CacheSearchMode searchMode;
		protected SourceStorageMode sourceStorageMode;
		protected CacheInitMode cachInit;
		private bool removeFromSource;
	}
}
