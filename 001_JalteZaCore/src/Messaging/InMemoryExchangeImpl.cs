/*
 * Stores messages in a thread-guarded dictionary keyed by message ID and serves them as an
 * exchange. Messages whose expiration date has passed stay stored but are hidden by the single-ID
 * lookup, and every read or pop path that goes through that lookup skips them. The overloads
 * taking a payload type ignore it and forward to the untyped versions. Reads that return several
 * messages work on array snapshots, so they can sort and iterate without holding the lock. Pop
 * methods hold the lock across lookup and removal, relying on the lock being re-entrant because
 * Get and Remove lock it again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using JalteZa.Framework;
using JalteZa.Framework.Translation;
using JalteZa.Framework.Utilities;
using JalteZa.Core.PropertySheets;

namespace JalteZa.Core.Messaging {
	
	/// <summary>
	///  Summary description for InMemoryExchangeImpl.
	/// </summary>
	public class InMemoryExchangeImpl : AbstractExchange, IMessageExchange, IMessageDeliveryTarget {
	    /// <summary>
	    /// Null when the unnamed constructor is used.
	    /// </summary>
	    private readonly string name;
		/// <summary>
		/// Keyed by message ID; every access except Count goes through lockObject.
		/// </summary>
		private Dictionary<String, Message> messages=new Dictionary<String, Message>();

		private Object lockObject=new Object();

		public InMemoryExchangeImpl(KeyGenerationStrategy messageKeyGenerationStrategy) : base(messageKeyGenerationStrategy) {
			
		}

        public InMemoryExchangeImpl(string name, KeyGenerationStrategy messageKeyGenerationStrategy)
            : base(messageKeyGenerationStrategy) {
		    this.name = name;
		}

        public Message[] Get(IExchangeCustomQuery query)
        {
            // Only queries that can compute their own result are accepted; the query receives this
            // exchange and does the work itself.
            if (query is IProcessingExchangeCustomQuery) return (query as IProcessingExchangeCustomQuery).GetResult(this);
            else throw new System.Exception(Translate.This("Not valid for this exchange type"));
        }

        /// <summary>
        /// the query is of custom impl. type
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public int RunCommand(IExchangeCustomQuery query)
        {
            throw new Exception("Method not valid for this type of exchange");
        }


        public void RunCommand(IExchangeCustomQuery query, bool allowAsync)
        {
            throw new Exception("Method not valid for this type of exchange");
        }

        /// <summary>
        /// The payload type plays no part in any of these forwarding overloads; only the ID, count,
        /// query and order arguments matter.
        /// </summary>
        public Message Get(Type payloadType, string messageID) {
			return Get(messageID);
		}

        public Message[] Get(Type payloadType, ExchangeAttributeQuery[] attributes, MessageQueryType queryType) {
			return Get(attributes, queryType);
		}

        public Message[] Get(Type payloadType, int count) {
			return Get(count);
		}

        public Message[] Get(Type payloadType, int count, string attributeToOrderBy, MessageExchangeOrder order) {
			return Get(count, attributeToOrderBy, order);
		}

        public Message[] Get(Type payloadType, int count, ExchangeAttributeQuery[] attributes, MessageQueryType queryType, string attributeToOrderBy, MessageExchangeOrder order) {
			return Get(count, attributes, queryType, attributeToOrderBy, order);
		}

        public Message Pop(Type payloadType) {
			return Pop();
		}

        public Message Pop(Type payloadType, string messageID) {
			return Pop(messageID);
		}

        public Message[] Pop(Type payloadType, int count) {
			return Pop(count);
		}

        public void Remove(Type payloadType, string messageID) {
			Remove(messageID);
		}

        public void Remove(Type payloadType, string[] messageIDs) {
			Remove(messageIDs);
		}

        /// <summary>
        /// Counts every stored message whatever the type, expired ones included.
        /// </summary>
        public Int64 GetCount(Type payloadType) {
			return Count;
		}

        public string[] GetList(Type payloadType) {
			return List;
		}

        /// <summary>
        /// A null ID makes the dictionary lookup throw ArgumentNullException.
        /// </summary>
        public Message Get(string ID) {

			lock (lockObject) {
			if (messages.ContainsKey(ID)) {

				Message m=messages[ID];

				// Expiry is inclusive: a message expiring exactly now is already hidden, though it
				// stays in the dictionary until removed.
				if (m.ExpirationDate!=null && m.ExpirationDate.HasValue && m.ExpirationDate.Value<=DateTime.Now) {
					return null;
				}

				return m;
			}
			}

			return null;
		}

        /// <summary>
        /// Returns up to count live messages, oldest posting date first, and removes nothing.
        /// </summary>
        public Message[] Get(int count) {
			if (count<0) throw new ArgumentOutOfRangeException("count");

			List<Message> retrievedMessages=new List<Message>();

			// Oldest first, by the date each message was posted.
			Message[] all=AllMessages;
			Array.Sort(all, new ExchangeAttributeComparer(Message.DATE_POSTED, MessageExchangeOrder.Ascending));

			foreach (Message candidate in all) {
				if (retrievedMessages.Count>=count) {
					break;
				}

				// Looking each one up again drops messages that expired or were removed since the
				// snapshot. Example: count 2 with posts at t1 (expired), t2, t3 returns t2 and t3.
				Message m=Get(candidate.ID);

				if (m==null) {
					continue;
				}

				retrievedMessages.Add(m);
			}

			return retrievedMessages.ToArray();
		}

        /// <summary>
        /// Copies the values under the lock into a new array that callers may sort freely; expired
        /// messages are included.
        /// </summary>
        public Message[] AllMessages {

            get {
                lock (lockObject) {
                    return (Message[])(new ArrayList(messages.Values)).ToArray(typeof(Message));
                }
			}
		}

        /// <summary>
        /// Unlike Get(int), this works on the raw snapshot, so expired messages can appear.
        /// </summary>
        public Message[] Get(int count, string attributeToOrderBy, MessageExchangeOrder order) {

            Message[] m = AllMessages;
            Array.Sort(m, new ExchangeAttributeComparer(attributeToOrderBy, order));
			List<Message> returnMessages=new List<Message>();

			foreach (Message x in m) {
				returnMessages.Add(x);

				// The check follows the add, so a count of zero or below never stops the loop and
				// all messages are returned.
				if (returnMessages.Count==count) {
					break;
				}
			}

			return returnMessages.ToArray();
		}

        public Message[] Get(int count, ExchangeAttributeQuery[] attributes, MessageQueryType queryType, string attributeToOrderBy, MessageExchangeOrder order) {

            // The attribute filter runs first, then sorting and the count cut-off apply only to
            // the matches.
            Message[] m = Get(attributes, queryType);
            Array.Sort(m, new ExchangeAttributeComparer(attributeToOrderBy, order));
			List<Message> returnMessages=new List<Message>();

			foreach (Message x in m) {
                returnMessages.Add(x);

                // Reached the designated count - Stop here.
				if (returnMessages.Count==count) {
					break;
				}
			}

			return returnMessages.ToArray();
		}

		#region Implementation of AbstractExchange

		protected override void DoPut(Message message) {

            lock (lockObject) {
				// An existing entry with the same ID is replaced, not duplicated.
				messages[message.ID]=message;
			}
		}

        public void Remove(string ID) {

            lock (lockObject) {
			    if ("MemoryStorage-session".Equals(name)) {
			        new Log("TempLoggingForSessionProblem").LogError(this, new Exception("removing session " + ID));
			    }
			    // Removing an ID that is not present does nothing.
			    messages.Remove(ID);
			}
		}

        public Int64 Count {
			get {
				// Read without taking the lock.
				return messages.Keys.Count;
			}
		}

        public String[] List {

			get {
                lock (lockObject) {

                    // The key copy is a snapshot, so callers such as Pop can remove entries while
                    // walking it.
                    String[] list = new String[messages.Keys.Count];
				    messages.Keys.CopyTo(list, 0);

					return list;
				}
			}
		}

		#endregion

		#region IMessageQueue Members

		public bool Contains(string id) {
			lock (lockObject) {
			return messages.ContainsKey(id);
			}
		}

        /// <summary>
        /// The snapshot passed to the matcher still contains expired messages.
        /// </summary>
        public Message[] Get(ExchangeAttributeQuery[] attributes, MessageQueryType queryType) {
			if (attributes==null) throw new ArgumentNullException("attributes");
			return ExchangeAttributeQuery.GetMatches(AllMessages, attributes, queryType);
		}

		/// <summary>
		/// Projects the attribute matches onto their IDs, keeping the matcher's order.
		/// </summary>
		public String[] GetList(ExchangeAttributeQuery[] attributes, MessageQueryType queryType) {
			Message[] m=Get(attributes, queryType);

			List<String> IDs=new List<String>();

			foreach (Message x in m) {
				IDs.Add(x.ID);
			}

			return IDs.ToArray();
		}

        public String[] GetList(Type payloadType, ExchangeAttributeQuery[] attributes, MessageQueryType queryType) {
			return GetList(attributes, queryType);
		}

		#endregion

		public override String GetInfo() {
			return MessageExchangeFactory.GetNameForExchange(this)+"  "+Translate.This("Memory Queue");
		}
		
		public Message Pop() {
			
			lock (lockObject) {
			// Walks keys in dictionary order, not by posting date; expired entries are skipped and
			// left in place.
			foreach (String ID in List) {
				Message m=Get(ID);

				if (m==null) {
					continue;
				}

				Remove(ID);

				return m;
			}
			}

			return null;
		}

        /// <summary>
        /// The entry is removed even when Get returned null for an expired message, so an expired
        /// message is discarded and null is returned.
        /// </summary>
        public Message Pop(String ID) {
			
			lock (lockObject) {
			Message m=Get(ID);

			Remove(ID);

			return m;
			}
		}

        public Message[] Pop(int count) {
			if (count<0) throw new ArgumentOutOfRangeException("count");

			List<Message> m=new List<Message>();
			// Needed because the count check below follows the add; without it a zero count would
			// pop one message.
			if (count==0) return m.ToArray();

			lock (lockObject) {
			foreach (String ID in List) {
				Message curr=Get(ID);
				
				if (curr==null) {
					continue;
				}

				m.Add(curr);

				// Each message is removed as soon as it is taken, inside the same lock as the
				// lookup.
				Remove(ID);

				if (m.Count==count) {
					break;
				}
			}
			}

			return m.ToArray();
		}

        public void Remove(String[] IDs) {
			if (IDs==null) throw new ArgumentNullException("IDs");

            // Each ID takes the lock separately, so the batch is not removed as one step; absent
            // IDs are ignored.
            foreach (String ID in IDs) {
				Remove(ID);
			}
		}

		public void Remove(Message m) {
			if (m==null) throw new ArgumentNullException("m");
			Remove(m.ID);	
		}
	}
}
