/*
 * Provides an in-memory message exchange whose contents are private to each thread, together with
 * the configuration that creates it. The configuration's Create ignores the name and returns a new
 * exchange that uses the configured key strategy. The exchange keeps a message dictionary per
 * thread in a ThreadLocal, so a message put on one thread cannot be read, popped or counted on
 * another. The overloads that take a payload type ignore it and forward to the untyped methods.
 * Pop walks a copy of the calling thread's key list and removes each message it returns, while Get
 * never removes anything.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using JalteZa.Core.Messaging;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Messaging
{
    [Serializable]
    public class ThreadLocalMemoryExchangeConfiguration : AbstractExchangeConfiguration
    {
        public ThreadLocalMemoryExchangeConfiguration()
        {
        }

        public ThreadLocalMemoryExchangeConfiguration(string exchangeName, bool isTemplateConfiguration, bool isExternalConfig, KeyGenerationStrategy messageKeyGenerationStrategy)
            : base(exchangeName, isTemplateConfiguration, isExternalConfig, messageKeyGenerationStrategy)
        {
        }

        #region IMessageExchangeConfiguration Members

        /// <summary>
        /// The name argument is not used. Each call returns a separate exchange with its own
        /// per-thread storage.
        /// </summary>
        public override IMessageDeliveryTarget Create(string name)
        {
            return new ThreadLocalMemoryExchangeImpl(MessageKeyGenerationStrategy);
        }

        /// <summary>
        /// Returns null instead of a list of reasons.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            return null;
        }

        [PropertyIndex(0)]
        [Category("Global Settings")]
        public override Type ExchangeType
        {
            get { return typeof(ThreadLocalMemoryExchangeImpl); }
        }

        public override ExchangeHierarchy[] GetExchangeHierarchy()
        {
            return null;
        }
        #endregion
    }

    /// <summary>
    /// Lookups, puts and removals all act on the calling thread's dictionary. Custom commands
    /// throw, and only processing queries are accepted by Get(query).
    /// </summary>
    public class ThreadLocalMemoryExchangeImpl : AbstractExchange, IMessageExchange
    {
        /// <summary>
        /// Each thread sees its own messages in this exchange.
        /// </summary>
        private readonly ThreadLocal<Dictionary<string, Message>> threadMessages = new ThreadLocal<Dictionary<string, Message>>(() => new Dictionary<string, Message>());
        /// <summary>
        /// Resolves to the calling thread's dictionary. On a thread's first access, the factory
        /// above creates an empty one.
        /// </summary>
        private Dictionary<string, Message> messages
        {
            get { return threadMessages.Value; }
        }
        /// <summary>
        /// A single lock shared by all threads, although each thread has its own dictionary.
        /// </summary>
        private object lockObject = new object();

        #region Constructors

        /// <summary>
        /// Creates a new thread based memory exchange with the given key generation strategy.
        /// </summary>
        public ThreadLocalMemoryExchangeImpl(KeyGenerationStrategy messageKeyGenerationStrategy)
            : base(messageKeyGenerationStrategy)
        {
        }
        #endregion

        #region Exchange implementation methodes

        public int RunCommand(IExchangeCustomQuery query)
        {
            // Throws for every query.
            throw new Exception("Method not valid for this type of exchange");
        }

        public void RunCommand(IExchangeCustomQuery query, bool allowAsync)
        {
            throw new Exception("Method not valid for this type of exchange");
        }

        /// <summary>
        /// A processing query computes its own result against this exchange. Any other kind of
        /// query throws.
        /// </summary>
        public Message[] Get(IExchangeCustomQuery query)
        {
            if (query is IProcessingExchangeCustomQuery)
            {
                return (query as IProcessingExchangeCustomQuery).GetResult(this);
            }
            else
            {
                throw new Exception(Translate.This("Not valid for this exchange type"));
            }
        }

        public Message Get(Type payloadType, string messageID)
        {
            //ignore payloadType
            return Get(messageID);
        }

        public Message[] Get(Type payloadType, ExchangeAttributeQuery[] attributes, MessageQueryType queryType)
        {
            //ignore payloadType
            return Get(attributes, queryType);
        }

        /// <summary>
        /// Gets the specified number of messages from the exchange for the specified type
        /// </summary>
        /// <param name="count">The number of messages </param>
        /// <returns>
        /// An array of messages, which is empty if there 
        /// where no messages in the queue 
        /// </returns>
        public Message[] Get(Type payloadType, int count)
        {
            //ignore payloadType
            return Get(count);
        }

        /// <summary>
        /// Gets the specified number of messages from the exchange for the specified type and the specified order
        /// </summary>
        /// <param name="count">The number of messages </param>
        /// <returns>
        /// An array of messages, which is empty if there 
        /// where no messages in the queue 
        /// </returns>
        public Message[] Get(Type payloadType, int count, string attributeToOrderBy, MessageExchangeOrder order)
        {
            //ignore payloadType
            return Get(count, attributeToOrderBy, order);
        }

        /// <summary>
        /// Gets the specified number of messages from the exchange for the specified type, the specified matching attributes and
        /// the specified order
        /// </summary>
        /// <param name="count">The number of messages </param>
        /// <returns>
        /// An array of messages, which is empty if there 
        /// where no messages in the queue 
        /// </returns>
        public Message[] Get(Type payloadType, int count, ExchangeAttributeQuery[] attributes, MessageQueryType queryType, string attributeToOrderBy, MessageExchangeOrder order)
        {
            // payloadType is ignored here as well. The filtered, sorted and truncated result comes
            // from the untyped overload.
            return Get(count, attributes, queryType, attributeToOrderBy, order);
        }

        public Message Pop(Type payloadType)
        {
            // Ignores the type and pops from the calling thread's messages.
            return Pop();
        }

        /// <summary>
        /// Pops the message with the given ID from the exchange.
        /// </summary>
        /// <returns>Message with the given ID or null</returns>
        public Message Pop(Type payloadType, string messageID)
        {
            return Pop(messageID);
        }


        public Message[] Pop(Type payloadType, int count)
        {
            return Pop(count);
        }

        /// <summary>
        /// Removes the message with the given ID.
        /// </summary>
        /// <param name="messageID">The ID of the message</param>
        public void Remove(Type payloadType, string messageID)
        {
            Remove(messageID);
        }

        public void Remove(Type payloadType, string[] messageIDs)
        {
            Remove(messageIDs);
        }

        public long GetCount(Type payloadType)
        {
            // Ignores the type. This is the count for the calling thread only.
            return Count;
        }

        public string[] GetList(Type payloadType)
        {
            return List;
        }

        /// <summary>
        /// Returns null when the calling thread holds no message with this ID.
        /// </summary>
        public Message Get(string ID)
        {
            if (messages.ContainsKey(ID))
                return messages[ID] as Message;
            else
                return null;
        }

        /// <summary>
        /// Negative counts throw. A count of 0 returns an empty array. Messages stay in the
        /// exchange. Example: three messages posted at 10:00, 10:01 and 10:02 with count 2 give the
        /// first two.
        /// </summary>
        public Message[] Get(int count)
        {
            if (count < 0) throw new ArgumentOutOfRangeException("count");
            List<Message> list = new List<Message>();
            // Walks a snapshot, oldest posted first, and skips IDs that were removed in the
            // meantime.
            Message[] all = AllMessages;
            Array.Sort(all, new ExchangeAttributeComparer(Message.DATE_POSTED, MessageExchangeOrder.Ascending));
            foreach (Message candidate in all)
            {
                if (list.Count >= count)
                    break;
                Message message = Get(candidate.ID);
                if (message == null) continue;
                list.Add(message);
            }
            return list.ToArray();
        }

        /// <summary>
        /// A new array copied under the lock. Sorting or changing it does not affect the stored
        /// messages.
        /// </summary>
        public Message[] AllMessages
        {
            get
            {
                lock (lockObject)
                {
                    return new ArrayList(messages.Values).ToArray(typeof(Message)) as Message[];
                }
            }
        }

        /// <summary>
        /// Works on a copy sorted by the given attribute and order, and returns up to count
        /// messages from the front without removing them.
        /// </summary>
        public Message[] Get(int count, string attributeToOrderBy, MessageExchangeOrder order)
        {
            Message[] m = AllMessages;
            Array.Sort(m, new ExchangeAttributeComparer(attributeToOrderBy, order));

            List<Message> list = new List<Message>();
            foreach (Message message in m)
            {
                list.Add(message);
                if (list.Count == count)
                    break;
            }

            return list.ToArray();
        }

        /// <summary>
        /// Filters first, then sorts the matches and keeps up to count of them. A null attributes
        /// array throws from the filtering overload.
        /// </summary>
        public Message[] Get(int count, ExchangeAttributeQuery[] attributes, MessageQueryType queryType, string attributeToOrderBy, MessageExchangeOrder order)
        {
            Message[] m = Get(attributes, queryType);
            Array.Sort(m, new ExchangeAttributeComparer(attributeToOrderBy, order));

            List<Message> list = new List<Message>();
            foreach (Message message in m)
            {
                list.Add(message);
                if (list.Count == count)
                    break;
            }

            return list.ToArray();

        }

        /// <summary>
        /// Stores the message under its ID. A message with an ID already present replaces the
        /// earlier one, so duplicates never coexist.
        /// </summary>
        protected override void DoPut(Message message)
        {
            lock (lockObject)
            {
                messages[message.ID] = message;
            }
        }

        /// <summary>
        /// Removing an ID that is not present does nothing.
        /// </summary>
        public void Remove(string ID)
        {
            lock (lockObject)
            {
                messages.Remove(ID);
            }
        }

        #region Attributes

        /// <summary>
        /// The number of messages held by the calling thread.
        /// </summary>
        public long Count
        {
            get { return messages.Keys.Count; }
        }

        /// <summary>
        /// A copy of the keys taken under the lock, in the dictionary's enumeration order.
        /// </summary>
        public string[] List
        {
            get
            {
                lock (lockObject)
                {
                    String[] result = new String[messages.Keys.Count];
                    messages.Keys.CopyTo(result, 0);
                    return result;
                }
            }
        }

        #endregion

        #region MessageExchange Members

        public bool Contains(string id)
        {
            return messages.ContainsKey(id);
        }

        /// <summary>
        /// Copies the calling thread's messages and keeps those the attribute queries match under
        /// the given query type.
        /// </summary>
        public Message[] Get(ExchangeAttributeQuery[] attributes, MessageQueryType queryType)
        {
            if (attributes == null) throw new ArgumentNullException("attributes");
            return ExchangeAttributeQuery.GetMatches(new ArrayList(messages.Values).ToArray(typeof(Message)) as Message[], attributes, queryType);
        }

        /// <summary>
        /// The IDs of the messages that the filtering Get returns, in the same order.
        /// </summary>
        public string[] GetList(ExchangeAttributeQuery[] attributes, MessageQueryType queryType)
        {
            Message[] m = Get(attributes, queryType);
            List<string> list = new List<string>();
            foreach (Message message in m)
            {
                list.Add(message.ID);
            }
            return list.ToArray();
        }

        public string[] GetList(Type payloadType, ExchangeAttributeQuery[] attributes, MessageQueryType queryType)
        {
            return GetList(attributes, queryType);
        }
        #endregion

        public override string GetInfo()
        {

            // The exchange's registered name followed by a translated type label.
            return MessageExchangeFactory.GetNameForExchange(this) + "  " + Translate.This("Thread Based Memory Queue");
        }

        #endregion

        #region IMessageExchange Members


        /// <summary>
        /// Follows the key order of List, not posting date as in Get(count). Returns and removes
        /// the first message still present, or null when the thread holds none.
        /// </summary>
        public Message Pop()
        {
            foreach (string id in List)
            {
                Message m = Get(id);
                if (m != null)
                {
                    Remove(id);
                    return m;
                }
            }
            return null;
        }

        public Message Pop(string ID)
        {
            // Gives null when the ID is absent. The Remove call after it is then a no-op.
            Message m = Get(ID);
            Remove(ID);
            return m;
        }

        public Message[] Pop(int count)
        {
            if (count < 0) throw new ArgumentOutOfRangeException("count");
            List<Message> list = new List<Message>();
            // The early return is needed because the count test below only runs after a message
            // has been taken. With 0, the loop would never stop early and would pop every message.
            if (count == 0) return list.ToArray();
            foreach (string id in List)
            {
                Message m = Get(id);
                if (m != null)
                {
                    list.Add(m);
                    Remove(id);
                }
                if (list.Count == count) break;
            }
            return list.ToArray();
        }

        /// <summary>
        /// Each ID is removed in turn. Unknown IDs are ignored, and a null array throws.
        /// </summary>
        public void Remove(string[] IDs)
        {
            if (IDs == null) throw new ArgumentNullException("IDs");
            foreach (string id in IDs)
            {
                Remove(id);
            }
        }

        public void Remove(Message m)
        {
            // Removes by the message's ID, so any stored message with that ID goes, even if it is
            // a different instance.
            if (m == null) throw new ArgumentNullException("m");
            Remove(m.ID);
        }


        #endregion
    }
}
