/*
 * Defines the query surface that forwarding filters check for before they delegate.
 * IMessageExchange adds lookups by ID, by attributes and by count and order, along with pops,
 * removals, count, list and custom commands, on top of plain delivery.
 * ITypeOrientedMessageExchange gives the same shapes narrowed by payload Type. IMessageExchange
 * extends the typed interface, so one is-check covers both sets. CacheItemRemoved is the handler
 * signature for the cache's removal event.
 */
using System;
using JalteZa.Framework.Translation ;

namespace JalteZa.Core.Messaging {
	public interface IMessageExchange: IMessageDeliveryTarget, ITypeOrientedMessageExchange {
		int RunCommand(IExchangeCustomQuery query);
		void RunCommand(IExchangeCustomQuery query, bool allowAsync);
		bool Contains(string id);
		Message Get(string ID);
		Message[] Get(ExchangeAttributeQuery[] attributes, MessageQueryType queryType);
		Message[] Get(int count);
		Message[] Get(int count, string attributeToOrderBy, MessageExchangeOrder order);
		Message[] Get(int count, ExchangeAttributeQuery[] attributes, MessageQueryType queryType, string attributeToOrderBy, MessageExchangeOrder order);
		string[] GetList(ExchangeAttributeQuery[] attributes, MessageQueryType queryType);
		string[] GetList(Type payloadType, ExchangeAttributeQuery[] attributes, MessageQueryType queryType);
		Message Pop();
		Message Pop(string ID);
		Message[] Pop(int count);
		void Remove(string ID);
		void Remove(string[] IDs);
		void Remove(Message m);
		long Count {get ;}
		string[] List {get ;}
	}

    #region ITypeOrientedMessageExchange interface 
    /// <summary>
    /// Both interfaces extend IMessageDeliveryTarget, so every implementer also accepts Put.
    /// </summary>
    public interface ITypeOrientedMessageExchange : IMessageDeliveryTarget{
		Message Get(Type payloadType, string messageID);
		Message[] Get(Type payloadType, ExchangeAttributeQuery[] attributes, MessageQueryType queryType);
		Message[] Get(Type payloadType, int count);
		Message[] Get(IExchangeCustomQuery query);
		Message[] Get(Type payloadType, int count, string attributeToOrderBy, MessageExchangeOrder order);
		Message[] Get(Type payloadType, int count, ExchangeAttributeQuery[] attributes, MessageQueryType queryType, string attributeToOrderBy, MessageExchangeOrder order);

        Message Pop(Type payloadType);
		Message Pop(Type payloadType ,string messageID );
		Message[] Pop(Type payloadType, int count);

        void Remove(Type payloadType , string  messageID);
		void Remove(Type payloadType , string [] messageIDs);

		long GetCount(Type payloadType);
		string[] GetList(Type payloadType);
	}

    #endregion
    #region CachedMessageExchange and Message Removed Handlers
    /// <summary>
    /// Handlers receive the CachedMessageRemoved value passed to
    /// AbstractCache.NotifyMessageRemoved.
    /// </summary>
    public delegate void CacheItemRemoved(CachedMessageRemoved  removedMessage);
    #endregion
}
