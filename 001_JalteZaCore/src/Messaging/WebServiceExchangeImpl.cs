/*
 * Wraps a remote exchange web service as a local, transactional message exchange, so callers can
 * work with a remote queue through the usual message-exchange calls. The constructor logs in once
 * and keeps the returned session string. Every later call sends that session and the fixed remote
 * queue name to the service proxy. Complex arguments such as queries, attribute arrays, enum
 * values and messages are sent as BinaryFormatter byte arrays. Replies that carry messages come
 * back as byte arrays and are deserialized, then cast to Message, Message[], LeasedMessage or
 * LeasedMessage[].
 */
using System;
using JalteZa.Core.ExchangeWebService;

namespace JalteZa.Core.Messaging
{
    /// <summary>
    /// WebService Implementation 
    /// </summary>
    public class WebServiceExchangeImpl : AbstractExchange , ITransactionalMessageExchange
    {




        /// <summary>
        /// Kept only so GetInfo can show it; the proxy gets its own copy of the URL in the
        /// constructor.
        /// </summary>
        string webServiceUrl;
        /// <summary>
        /// Sent as the second argument of every remote call, so one instance always talks to one
        /// remote queue.
        /// </summary>
        string remoteQueueName;
        ExchangeService exchangeService;

        /// <summary>
        /// Token returned by Login in the constructor and passed first to every remote call;
        /// nothing in this class renews or replaces it.
        /// </summary>
        string  session;

        /// <summary>
        /// Turns any argument into a byte array with BinaryFormatter. Only a SerializationException
        /// is caught, and it is rethrown as a plain Exception that keeps just its message text, so
        /// callers cannot catch it by the original type. Any other exception passes through
        /// unchanged.
        /// </summary>
        private byte[] SerializeObject(object obj)
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            try 
            {
                bf.Serialize(ms, obj);
            }
            catch(System.Runtime.Serialization.SerializationException se)
            {
                throw new Exception("Failed to serialize. Reason: " + se.Message);
            }
            return ms.ToArray();
        }

        /// <summary>
        /// Reverses SerializeObject for service replies. The binder is set before reading, so type
        /// resolution during Deserialize goes through MessageBinder. Callers cast the result, so a
        /// null reply becomes a null Message or null array rather than an exception.
        /// </summary>
        private object DeserializeObject(byte[] obj)
        {
            // The service answers nothing when there is nothing (a message not found).
            if (obj == null) return null;
            System.IO.MemoryStream serializationStream = new System.IO.MemoryStream(obj);
            // This placeholder is replaced on success and never returned otherwise, because the
            // catch block rethrows.
            object transferObject = new object();

            try 
            {
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter desObj = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                desObj.Binder = new Message.MessageBinder();
                transferObject = desObj.Deserialize(serializationStream);
            }
            catch(System.Runtime.Serialization.SerializationException se)
            {
                throw new Exception("Failed to deserialize. Reason: " + se.Message);
            }
            return transferObject;
        }

        /// <summary>
        /// Sets the proxy URL before Login because Login is the first remote call. Building an
        /// instance therefore contacts the service, and any exception from Login propagates out of
        /// the constructor, so no instance is created.
        /// </summary>
        public WebServiceExchangeImpl(KeyGenerationStrategy messageKeyGenerationStrategy, string webServiceUrl, string userid, string password, string remoteQueueName) :
            base (messageKeyGenerationStrategy)
        {
            exchangeService = new ExchangeService();
            exchangeService.Url = webServiceUrl;
            this.webServiceUrl = webServiceUrl;
            this.remoteQueueName = remoteQueueName;

            this.session = exchangeService.Login(userid, password);
        }

        public bool Contains(string id)
        {
            return exchangeService.Contains(this.session, this.remoteQueueName, id);
        }

        /// <summary>
        /// Sends the query as serialized bytes and returns the service's integer result unchanged.
        /// </summary>
        public int RunCommand(IExchangeCustomQuery query)
        {
            return exchangeService.RunCommand(this.session, this.remoteQueueName, SerializeObject(query));
        }

        /// <summary>
        /// The same command with an async flag; any result from the service is discarded here.
        /// </summary>
        public void RunCommand(IExchangeCustomQuery query, bool allowAsync)
        {
            exchangeService.RunCommand(this.session, this.remoteQueueName, SerializeObject(query), allowAsync);
        }
        #region Original IMessageExchange
        /// <summary>
        /// Pair with Contains when a missing ID must be told apart from a real reply; otherwise
        /// callers must check for null.
        /// </summary>
        public Message Get(string ID)
        {
            return (Message) DeserializeObject(exchangeService.Get(this.session, this.remoteQueueName, ID));
        }

        /// <summary>
        /// Each argument is serialized on its own, so the attribute array and the query-type enum
        /// travel as two separate byte arrays.
        /// </summary>
        public Message[] Get(ExchangeAttributeQuery[] attributes, MessageQueryType queryType)
        {
            return (Message[]) DeserializeObject(exchangeService.Get(this.session, this.remoteQueueName, SerializeObject(attributes), SerializeObject(queryType)));
        }

        public string[] GetList(ExchangeAttributeQuery[] attributes, MessageQueryType queryType)
        {
            return exchangeService.GetList(this.session, this.remoteQueueName, SerializeObject(attributes), SerializeObject(queryType));
        }

        /// <summary>
        /// Only the type's short Name is sent, with no namespace, so the remote side sees just that
        /// string.
        /// </summary>
        public string[] GetList(Type payloadType, ExchangeAttributeQuery[] attributes, MessageQueryType queryType)
        {
            return exchangeService.GetList(this.session, this.remoteQueueName, payloadType.Name, SerializeObject(attributes), SerializeObject(queryType));
        }

        /// <summary>
        /// The count is sent as a plain int; the reply is one serialized Message array.
        /// </summary>
        public Message[] Get(int count)
        {
            return (Message[]) DeserializeObject(exchangeService.Get(this.session, this.remoteQueueName, count));
        }

        public Message[] Get(int count, string attributeToOrderBy, MessageExchangeOrder order)
        {
            return (Message[]) DeserializeObject(exchangeService.Get(this.session, this.remoteQueueName, count, attributeToOrderBy, SerializeObject(order)));
        }

        public Message[] Get(IExchangeCustomQuery query)
        {
            return (Message[]) DeserializeObject(exchangeService.Get(this.session, this.remoteQueueName, SerializeObject(query)));
        }

        /// <summary>
        /// The most general query: count and ordering column travel as plain values, while
        /// attributes, query type and order are serialized separately.
        /// </summary>
        public Message[] Get(int count, ExchangeAttributeQuery[] attributes, MessageQueryType queryType, string attributeToOrderBy, MessageExchangeOrder order)
        {
            return (Message[]) DeserializeObject(exchangeService.Get(this.session, this.remoteQueueName, count, SerializeObject(attributes), SerializeObject(queryType), attributeToOrderBy, SerializeObject(order)));
        }

        /// <summary>
        /// Returns null when the service sends no bytes, for example when the queue has nothing to
        /// pop.
        /// </summary>
        public Message Pop()
        {
            
            return (Message) this.DeserializeObject(exchangeService.Pop(this.session, this.remoteQueueName));
        }

        public Message Pop(string ID)
        {
            return (Message) this.DeserializeObject(exchangeService.Pop(this.session, this.remoteQueueName, ID));
        }

        public Message[] Pop(int count)
        {
            return (Message[]) this.DeserializeObject(exchangeService.Pop(this.session, this.remoteQueueName, count));
        }

        public void Remove(string ID)
        {
            exchangeService.Remove(this.session, this.remoteQueueName, ID);
        }

        public void Remove(string[] IDs)
        {
            exchangeService.Remove(this.session, this.remoteQueueName, IDs);
        }

        /// <summary>
        /// Sends the whole message serialized rather than its ID, unlike the other Remove
        /// overloads.
        /// </summary>
        public void Remove(Message m)
        {
            exchangeService.Remove(this.session, this.remoteQueueName, SerializeObject(m));
        }
        #endregion
        #region IMessageExchange2
        public Message Get(Type payloadType, string messageID)
        {
            return (Message) DeserializeObject(exchangeService.Get(this.session, this.remoteQueueName, payloadType.Name,messageID));
        }

        public Message[] Get(Type payloadType, ExchangeAttributeQuery[] attributes, MessageQueryType queryType)
        {
            return (Message[])DeserializeObject(exchangeService.Get(this.session, this.remoteQueueName, SerializeObject(attributes), SerializeObject(queryType)));
        }

        public Message[] Get(Type payloadType, int count)
        {
            return (Message[])DeserializeObject(exchangeService.Get(this.session, this.remoteQueueName, payloadType.Name, count));
        }

        public Message[] Get(Type payloadType, int count, string attributeToOrderBy, MessageExchangeOrder order)
        {
            return (Message[])DeserializeObject(exchangeService.Get(this.session, this.remoteQueueName, payloadType.Name, count, attributeToOrderBy, SerializeObject(order)));
        }

        public Message[] Get(Type payloadType, int count, ExchangeAttributeQuery[] attributes, MessageQueryType queryType, string attributeToOrderBy, MessageExchangeOrder order)
        {
            return (Message[])DeserializeObject(exchangeService.Get(this.session, this.remoteQueueName, payloadType.Name, count, SerializeObject(attributes), SerializeObject(queryType), attributeToOrderBy, SerializeObject(order)));
        }

        /// <summary>
        /// Asks the count-based Pop for at most one message and unwraps it. For example, a reply
        /// holding one message returns that message, while a null reply or an empty array returns
        /// null, which matches the single-message Pop.
        /// </summary>
        public Message Pop(Type payloadType)
        {
            Message[] popped = (Message[])DeserializeObject(exchangeService.Pop(this.session, this.remoteQueueName, payloadType.Name, 1));
            return (popped != null && popped.Length > 0) ? popped[0] : null;
        }

        public Message Pop(Type payloadType, string messageID)
        {
            return (Message)DeserializeObject(exchangeService.Pop(this.session, this.remoteQueueName, payloadType.Name, messageID));
        }

        public Message[] Pop(Type payloadType, int count)
        {
            return (Message[])DeserializeObject(exchangeService.Pop(this.session, this.remoteQueueName, payloadType.Name, count));
        }

        public void Remove(Type payloadType, string messageID)
        {
            exchangeService.Remove(this.session, this.remoteQueueName, payloadType.Name, messageID);
        }

        public void Remove(Type payloadType, string[] messageIDs)
        {
            exchangeService.Remove(this.session, this.remoteQueueName, payloadType.Name, messageIDs);
        }

        /// <summary>
        /// Returns the count the service reports for one payload type name; Count below covers the
        /// whole queue.
        /// </summary>
        public long GetCount(Type payloadType)
        {
            return exchangeService.GetCount(this.session, this.remoteQueueName, payloadType.Name);
        }

        /// <summary>
        /// Each read is a remote round trip, so the value is not cached and may change between
        /// reads.
        /// </summary>
        public long Count
        {
            get { return exchangeService.GetCount(this.session, this.remoteQueueName); }
        }

        public string[] GetList(Type payloadType)
        {
            return exchangeService.GetList(this.session, this.remoteQueueName, payloadType.Name);
        }

        /// <summary>
        /// Like Count, each read fetches a fresh ID list from the service.
        /// </summary>
        public string[] List
        {
            get { return exchangeService.GetList(this.session, this.remoteQueueName); }
        }
        #endregion
        #region ITransactionalExchange stuff
        /// <summary>
        /// The reply is cast to LeasedMessage, so the service must send that type here rather than
        /// a plain Message.
        /// </summary>
        public LeasedMessage GetAndLease(string ID)
        {
            return (LeasedMessage)DeserializeObject(exchangeService.GetAndLease(this.session, this.remoteQueueName, ID));
        }

        public LeasedMessage GetAndLease(Type payloadType, string ID)
        {
            return (LeasedMessage)DeserializeObject(exchangeService.GetAndLease(this.session, this.remoteQueueName, payloadType.Name, ID));
        }

        /// <summary>
        /// Takes ExchangeAttribute values rather than ExchangeAttributeQuery, and returns every
        /// matching leased message as one array.
        /// </summary>
        public LeasedMessage[] GetAndLease(ExchangeAttribute[] attributes)
        {
            return (LeasedMessage[])DeserializeObject(exchangeService.GetAndLease(this.session, this.remoteQueueName, SerializeObject(attributes)));
        }

        public LeasedMessage[] GetAndLease(Type payloadType, ExchangeAttribute[] attributes)
        {
            return (LeasedMessage[])DeserializeObject(exchangeService.GetAndLease(this.session, this.remoteQueueName, payloadType.Name, SerializeObject(attributes)));
        }

        /// <summary>
        /// Sends only the ID; the service decides what consuming means for this session and queue.
        /// </summary>
        public void Consume(string ID)
        {
            exchangeService.Consume(this.session, this.remoteQueueName, ID);
        }

        public void Consume(Type payloadType, string ID)
        {
            exchangeService.Consume(this.session, this.remoteQueueName, payloadType.Name, ID);
        }

        public void ReleaseLease(string ID)
        {
            exchangeService.ReleaseLease(this.session, this.remoteQueueName, ID);
        }

        public void ReleaseLease(Type payloadType, string ID)
        {
            exchangeService.ReleaseLease(this.session, this.remoteQueueName, payloadType.Name, ID);
        }

        /// <summary>
        /// Returns the service's string unchanged; ConsumeAndPost and RenewLease take a string
        /// named leaseID.
        /// </summary>
        public string Lease(string messageID)
        {
            return exchangeService.Lease(this.session, this.remoteQueueName, messageID);
        }

        public string Lease(Type payloadType, string messageID)
        {
            return exchangeService.Lease(this.session, this.remoteQueueName, payloadType.Name, messageID);
        }


        /// <summary>
        /// The lease ID and the serialized new message go in a single call. The three-argument
        /// overload further down also names a target exchange.
        /// </summary>
        public void ConsumeAndPost(string leaseID, Message messageToPost)
        {
            exchangeService.ConsumeAndPost(this.session, this.remoteQueueName, leaseID, SerializeObject(messageToPost));
        }

        /// <summary>
        /// Sends only the lease ID with the session and queue; nothing is returned.
        /// </summary>
        public void RenewLease(string leaseID)
        {
            exchangeService.RenewLease(this.session, this.remoteQueueName, leaseID);
        }
        #endregion


        /// <summary>
        /// Override of the base class's put hook: the whole message is serialized and sent to the
        /// remote queue in one call.
        /// </summary>
        protected override void DoPut(Message message)
        {
            exchangeService.Put(this.session, this.remoteQueueName, SerializeObject(message));
        }
        #region ITransactionalExchange stuff

        /// <summary>
        /// The target exchange name is passed through as plain text, next to this instance's own
        /// queue name.
        /// </summary>
        public void ConsumeAndPost(string leaseID, Message messageToPost, string exchangeNameToPostTo)
        {
            exchangeService.ConsumeAndPost(this.session, this.remoteQueueName, leaseID, SerializeObject(messageToPost), exchangeNameToPostTo);
        }

        /// <summary>
        /// Joins the factory-given name, two spaces, "URL: " and the stored URL; for a name
        /// "Orders" the text starts "Orders  URL: ".
        /// </summary>
        public override string GetInfo()
        {
            return MessageExchangeFactory.GetNameForExchange(this) + "  URL: " + webServiceUrl;
        }


        #endregion
    }
}
