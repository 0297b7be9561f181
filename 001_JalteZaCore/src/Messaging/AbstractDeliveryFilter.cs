/*
 * Forwards each message-exchange operation to a single delivery target fixed at construction, so
 * subclasses override only what they change. Put accepts any IMessageDeliveryTarget. Every query,
 * pop, remove, count, list and command member first checks that the target is an IMessageExchange,
 * and every lease member checks for an ITransactionalMessageExchange. On a failed check it throws
 * a plain Exception with a translated message. All members reach the target through the virtual
 * DeliverTo property rather than the field, so overriding DeliverTo redirects all of them at once.
 * GetInfo is left for concrete subclasses.
 */
using System;
using JalteZa.Framework.Translation ;

namespace JalteZa.Core.Messaging {
	/// <summary>
	/// It declares only IMessageDeliveryTarget but carries the whole exchange and lease surface;
	/// derived classes add those interfaces on top.
	/// </summary>
	public abstract class AbstractDeliveryFilter : IMessageDeliveryTarget {
		/// <summary>
		/// deliverTo is not checked here. With null, every is-check fails and the member throws the
		/// translated exception, while Put throws NullReferenceException.
		/// </summary>
		public AbstractDeliveryFilter(IMessageDeliveryTarget deliverTo) {
			this.deliverTo = deliverTo;
		}
		/// <summary>
		/// Put has no exchange check, so a filter can sit in front of a target that only accepts
		/// deliveries. The target's returned ID comes back unchanged.
		/// </summary>
		public virtual string Put(Message message) {
			return DeliverTo.Put(message);
		}
		/// <summary>
		/// Returns the target's int as is. The synchronous overload and the allowAsync overload
		/// each run their own type check.
		/// </summary>
		public virtual int RunCommand(IExchangeCustomQuery query){
            if(!(DeliverTo is IMessageExchange))
                throw new Exception(Translate.This("Target is not a MessageExchange"));
            return (DeliverTo as IMessageExchange).RunCommand(query);
		}
		public virtual void RunCommand(IExchangeCustomQuery query, bool allowAsync){
            if(!(DeliverTo is IMessageExchange))
                throw new Exception(Translate.This("Target is not a MessageExchange"));
            (DeliverTo as IMessageExchange).RunCommand(query, allowAsync);
        }
		
		/// <summary>
		/// Contains, the single-ID Get and the paged Get overloads are virtual, which lets a cache
		/// subclass answer them itself. The payload-typed Get, Pop and Remove overloads further
		/// down are not virtual and always reach the target directly.
		/// </summary>
		public virtual bool Contains(string id){
            if(!(DeliverTo is IMessageExchange))
                throw new Exception(Translate.This("Target is not a MessageExchange"));
            return (DeliverTo as IMessageExchange).Contains(id);
		}
		public virtual Message Get(string ID){
            if(!(DeliverTo is IMessageExchange))
                throw new Exception(Translate.This("Target is not a MessageExchange"));
            return (DeliverTo as IMessageExchange).Get(ID);
		}
		public virtual Message[] Get(ExchangeAttributeQuery[] attributes, MessageQueryType queryType){
            if(!(DeliverTo is IMessageExchange))
                throw new Exception(Translate.This("Target is not a MessageExchange"));
            return (DeliverTo as IMessageExchange).Get(attributes, queryType);
		}
		public virtual Message[] Get(int count){
            if(!(DeliverTo is IMessageExchange))
                throw new Exception(Translate.This("Target is not a MessageExchange"));
            return (DeliverTo as IMessageExchange).Get(count);
		}
		public virtual Message[] Get(int count, string attributeToOrderBy, MessageExchangeOrder order){
            if(!(DeliverTo is IMessageExchange))
                throw new Exception(Translate.This("Target is not a MessageExchange"));
            return (DeliverTo as IMessageExchange).Get(count, attributeToOrderBy, order);
		}
		public virtual Message[] Get(int count, ExchangeAttributeQuery[] attributes, MessageQueryType queryType, string attributeToOrderBy, MessageExchangeOrder order){
            if(!(DeliverTo is IMessageExchange))
                throw new Exception(Translate.This("Target is not a MessageExchange"));
            return (DeliverTo as IMessageExchange).Get(count, attributes, queryType, attributeToOrderBy, order);
		}
		/// <summary>
		/// Not virtual, so no subclass can route list queries elsewhere. The target's string array
		/// is returned as given.
		/// </summary>
		public string[] GetList(ExchangeAttributeQuery[] attributes, MessageQueryType queryType){
            if(!(DeliverTo is IMessageExchange))
                throw new Exception(Translate.This("Target is not a MessageExchange"));
            return ((IMessageExchange)DeliverTo).GetList(attributes, queryType);
        }
		/// <summary>
		/// The payload type is passed through to the typed GetList overload, so results are
		/// narrowed by type.
		/// </summary>
		public string[] GetList(Type payloadType, ExchangeAttributeQuery[] attributes, MessageQueryType queryType){
            if(!(DeliverTo is IMessageExchange))
                throw new Exception(Translate.This("Target is not a MessageExchange"));
            return (DeliverTo as IMessageExchange).GetList(payloadType, attributes, queryType);
        }
		/// <summary>
		/// The three removal forms (message, single ID, ID array) each check and forward
		/// separately. None reports whether anything was actually removed.
		/// </summary>
		public virtual void Remove(Message m){
            if(!(DeliverTo is IMessageExchange))
                throw new Exception(Translate.This("Target is not a MessageExchange"));
            (DeliverTo as IMessageExchange).Remove(m);
		}
		public virtual void Remove(string ID) {
            if(!(DeliverTo is IMessageExchange))
                throw new Exception(Translate.This("Target is not a MessageExchange"));
            (DeliverTo as IMessageExchange).Remove(ID);
		}
		public virtual void Remove(string[] IDs){
            if(!(DeliverTo is IMessageExchange))
                throw new Exception(Translate.This("Target is not a MessageExchange"));
            (DeliverTo as IMessageExchange).Remove(IDs);
		}
		/// <summary>
		/// The type check and the target read both run on every access, so the value tracks the
		/// target between calls. A non-exchange target makes this throw rather than return zero.
		/// </summary>
		public virtual long Count {
			get {
                if(!(DeliverTo is IMessageExchange))
                    throw new Exception(Translate.This("Target is not a MessageExchange"));
                return (DeliverTo as IMessageExchange).Count;
			}
		}
		/// <summary>
		/// Like Count, this throws for a target that cannot be queried, so code that only delivers
		/// messages must not read it.
		/// </summary>
		public virtual string[] List {
			get {
                if(!(DeliverTo is IMessageExchange))
                    throw new Exception(Translate.This("Target is not a MessageExchange"));
                return (DeliverTo as IMessageExchange).List;
			}
		}

		/// <summary>
		/// This is the single path to the readonly field. Overriding it changes the target of every
		/// forwarding member in the class, because none of them touches the field.
		/// </summary>
		public virtual IMessageDeliveryTarget DeliverTo{
			get{
				return deliverTo;
			}
		}

        /// <summary>
        /// Payload-typed lookups belong to ITypeOrientedMessageExchange. IMessageExchange extends
        /// that interface, so the same IMessageExchange check covers them.
        /// </summary>
        public Message Get (Type payloadType, string messageID){
            if(!(DeliverTo is IMessageExchange))
                throw new Exception(Translate.This("Target is not a MessageExchange"));
            return (DeliverTo as IMessageExchange).Get(payloadType, messageID);
        }
        public Message[] Get (Type payloadType, ExchangeAttributeQuery[] attributes, MessageQueryType queryType){
            if(!(DeliverTo is IMessageExchange))
                throw new Exception(Translate.This("Target is not a MessageExchange"));
            return (DeliverTo as IMessageExchange).Get(payloadType, attributes, queryType);
        }
        public Message[] Get (Type payloadType, int count){
            if(!(DeliverTo is IMessageExchange))
                throw new Exception(Translate.This("Target is not a MessageExchange"));
            return (DeliverTo as IMessageExchange).Get(payloadType, count);
        }
        public Message[] Get (IExchangeCustomQuery query){
            if(!(DeliverTo is IMessageExchange))
                throw new Exception(Translate.This("Target is not a MessageExchange"));
            return (DeliverTo as IMessageExchange).Get(query);
        }
        public Message[] Get (Type payloadType, int count, string attributeToOrderBy, MessageExchangeOrder order){
            if(!(DeliverTo is IMessageExchange))
                throw new Exception(Translate.This("Target is not a MessageExchange"));
            return (DeliverTo as IMessageExchange).Get(payloadType, count, attributeToOrderBy, order);
        }
        public Message[] Get (Type payloadType, int count, ExchangeAttributeQuery[] attributes, MessageQueryType queryType, string attributeToOrderBy, MessageExchangeOrder order){
            if(!(DeliverTo is IMessageExchange))
                throw new Exception(Translate.This("Target is not a MessageExchange"));
            return (DeliverTo as IMessageExchange).Get(payloadType, count, attributes, queryType, attributeToOrderBy, order);
        }
        /// <summary>
        /// Pops come in typed and untyped forms. Only the untyped forms further down are virtual.
        /// </summary>
        public Message Pop (Type payloadType){
            if(!(DeliverTo is IMessageExchange))
                throw new Exception(Translate.This("Target is not a MessageExchange"));
            return (DeliverTo as IMessageExchange).Pop(payloadType);
        }
        public Message Pop (Type payloadType, string messageID){
            if(!(DeliverTo is IMessageExchange))
                throw new Exception(Translate.This("Target is not a MessageExchange"));
            return (DeliverTo as IMessageExchange).Pop(payloadType, messageID);
        }
        public Message[] Pop (Type payloadType, int count){
            if(!(DeliverTo is IMessageExchange))
                throw new Exception(Translate.This("Target is not a MessageExchange"));
            return (DeliverTo as IMessageExchange).Pop(payloadType, count);
        }
        public void Remove (Type payloadType, string messageID){
            if(!(DeliverTo is IMessageExchange))
                throw new Exception(Translate.This("Target is not a MessageExchange"));
            (DeliverTo as IMessageExchange).Remove(payloadType, messageID);
        }
        public void Remove (Type payloadType, string[] messageIDs){
            if(!(DeliverTo is IMessageExchange))
                throw new Exception(Translate.This("Target is not a MessageExchange"));
            (DeliverTo as IMessageExchange).Remove(payloadType, messageIDs);
        }
        /// <summary>
        /// Per-type count, returned as the target reports it. Unlike the Count property, it cannot
        /// be overridden.
        /// </summary>
        public long GetCount (Type payloadType){
            if(!(DeliverTo is IMessageExchange))
                throw new Exception(Translate.This("Target is not a MessageExchange"));
            return (DeliverTo as IMessageExchange).GetCount(payloadType);
        }
        public string[] GetList (Type payloadType){
            if(!(DeliverTo is IMessageExchange))
                throw new Exception(Translate.This("Target is not a MessageExchange"));
            return (DeliverTo as IMessageExchange).GetList(payloadType);
        }
        #region IMessageExchange Members


        /// <summary>
        /// Virtual like the other untyped pops. AbstractCache does not override pops, so a pop
        /// through a cache never consults its overflow store.
        /// </summary>
        public virtual Message Pop()
        {
            if(!(DeliverTo is IMessageExchange))
                throw new Exception(Translate.This("Target is not a MessageExchange"));
            return (DeliverTo as IMessageExchange).Pop();
        }

        public virtual Message Pop(string ID)
        {
            if(!(DeliverTo is IMessageExchange))
                throw new Exception(Translate.This("Target is not a MessageExchange"));
            return (DeliverTo as IMessageExchange).Pop(ID);
        }

        public virtual Message[] Pop(int count)
        {
            if(!(DeliverTo is IMessageExchange))
                throw new Exception(Translate.This("Target is not a MessageExchange"));
            return (DeliverTo as IMessageExchange).Pop(count);
        }

        #endregion

        #region  ITransactionalMessageExchange members

        /// <summary>
        /// Lease members need the stronger ITransactionalMessageExchange. A target that is only an
        /// IMessageExchange passes the earlier checks but throws here, with a different translated
        /// message.
        /// </summary>
        public virtual LeasedMessage GetAndLease(string ID)
        {
            if(!(DeliverTo is ITransactionalMessageExchange))
                throw new Exception(Translate.This("Target is not a TransactionalMessageExchange"));
            return (DeliverTo as ITransactionalMessageExchange).GetAndLease(ID);
        }

        public virtual LeasedMessage[] GetAndLease(ExchangeAttribute[] attributes)
        {
            if(!(DeliverTo is ITransactionalMessageExchange))
                throw new Exception(Translate.This("Target is not a TransactionalMessageExchange"));
            return (DeliverTo as ITransactionalMessageExchange).GetAndLease(attributes);
        }

        /// <summary>
        /// Consume, ReleaseLease and RenewLease return nothing, so a failure can surface only as an
        /// exception from the check or from the target.
        /// </summary>
        public virtual void Consume(string leaseID)
        {
            if(!(DeliverTo is ITransactionalMessageExchange))
                throw new Exception(Translate.This("Target is not a TransactionalMessageExchange"));
            (DeliverTo as ITransactionalMessageExchange).Consume(leaseID);
        }

        public virtual void ReleaseLease(string leaseID)
        {
            if(!(DeliverTo is ITransactionalMessageExchange))
                throw new Exception(Translate.This("Target is not a TransactionalMessageExchange"));
            (DeliverTo as ITransactionalMessageExchange).ReleaseLease(leaseID);
        }

        public virtual string Lease(string ID)
        {
            if(!(DeliverTo is ITransactionalMessageExchange))
                throw new Exception(Translate.This("Target is not a TransactionalMessageExchange"));
            return (DeliverTo as ITransactionalMessageExchange).Lease(ID);
        }

        /// <summary>
        /// The two ConsumeAndPost overloads differ only by the exchange name, which is forwarded
        /// untouched.
        /// </summary>
        public virtual void ConsumeAndPost(string leaseID, Message messageToPost)
        {
            if(!(DeliverTo is ITransactionalMessageExchange))
                throw new Exception(Translate.This("Target is not a TransactionalMessageExchange"));
            (DeliverTo as ITransactionalMessageExchange).ConsumeAndPost(leaseID, messageToPost);
        }

        public virtual void RenewLease(string leaseID)
        {
            if(!(DeliverTo is ITransactionalMessageExchange))
                throw new Exception(Translate.This("Target is not a TransactionalMessageExchange"));
            (DeliverTo as ITransactionalMessageExchange).RenewLease(leaseID);
        }

        public virtual void ConsumeAndPost(string leaseID, Message messageToPost, string exchangeNameToPostTo)
        {
            if(!(DeliverTo is ITransactionalMessageExchange))
                throw new Exception(Translate.This("Target is not a TransactionalMessageExchange"));
            (DeliverTo as ITransactionalMessageExchange).ConsumeAndPost(leaseID,messageToPost, exchangeNameToPostTo);
        }

        /// <summary>
        /// The typed lease overloads are not virtual, unlike the untyped ones above, so subclasses
        /// cannot intercept them.
        /// </summary>
        public LeasedMessage GetAndLease(Type payloadType, string ID)
        {
            if(!(DeliverTo is ITransactionalMessageExchange))
                throw new Exception(Translate.This("Target is not a TransactionalMessageExchange"));
            return (DeliverTo as ITransactionalMessageExchange).GetAndLease(payloadType, ID);
        }

        public LeasedMessage[] GetAndLease(Type payloadType, ExchangeAttribute[] attributes)
        {
            if(!(DeliverTo is ITransactionalMessageExchange))
                throw new Exception(Translate.This("Target is not a TransactionalMessageExchange"));
            return (DeliverTo as ITransactionalMessageExchange).GetAndLease(payloadType, attributes);
        }

        public void Consume(Type payloadType, string ID)
        {
            if(!(DeliverTo is ITransactionalMessageExchange))
                throw new Exception(Translate.This("Target is not a TransactionalMessageExchange"));
            (DeliverTo as ITransactionalMessageExchange).Consume(payloadType, ID);
        }

        public void ReleaseLease(Type payloadType, string ID)
        {
            if(!(DeliverTo is ITransactionalMessageExchange))
                throw new Exception(Translate.This("Target is not a TransactionalMessageExchange"));
            (DeliverTo as ITransactionalMessageExchange).ReleaseLease(payloadType, ID);
        }

        public string Lease(Type payloadType, string messageID)
        {
            if(!(DeliverTo is ITransactionalMessageExchange))
                throw new Exception(Translate.This("Target is not a TransactionalMessageExchange"));
            return (DeliverTo as ITransactionalMessageExchange).Lease(payloadType, messageID);
        }

        #endregion
        #region IMessageDeliveryTarget members

        /// <summary>
        /// Stays abstract: AbstractExchangeFilter and Filter do not supply it, so each concrete
        /// filter must.
        /// </summary>
        public abstract string GetInfo();
		#endregion
        /// <summary>
        /// Assigned once in the constructor; only the DeliverTo getter reads it.
        /// </summary>
        private readonly IMessageDeliveryTarget deliverTo;
    }
}
