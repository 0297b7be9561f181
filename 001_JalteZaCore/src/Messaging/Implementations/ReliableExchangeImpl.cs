/*
 * Wraps a delivery target so that a message which fails to be delivered is kept in a local storage
 * exchange and retried. After too many failures the message is moved to an error queue. Incoming
 * messages reach DoPut, which tries delivery once; on failure DeliverMessage stamps retry
 * attributes on the message and stores it. A background thread started by the constructor scans
 * local storage every second, re-attempts each stored message and removes it once it is delivered
 * or handed to the error queue. All read, pop, remove, count and query members forward to local
 * storage, so they see only messages still awaiting delivery.
 */
using System;
using System.Threading;
using JalteZa.Framework.Translation;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Utilities;

namespace JalteZa.Core.Messaging.Implementations
{
	/// <summary>
	/// This class provides an exchange that attempts to deliver messages to a target
	/// and if it can't it stores the messages in a local exchange and periodically
	/// attempts to deliver them to the original target.
	/// </summary>
	public class ReliableExchangeImpl : AbstractExchange, IMessageExchange
	{
		/// <summary>
		/// Set once in the constructor and then read both by callers' threads and by the retry
		/// thread.
		/// </summary>
		private readonly IMessageDeliveryTarget deliverTo;
		private readonly IMessageExchange localStorage;
		private readonly IMessageDeliveryTarget errorQueue;
		/// <summary>
		/// Threshold that DeliverMessage compares with a message's failureCount attribute.
		/// </summary>
		private readonly int numberOfRetries;
		/// <summary>
		/// Added to the current time to stamp each failed message's nextCheckTime attribute.
		/// </summary>
		private readonly TimeSpan timeBetween;

		public ReliableExchangeImpl (IMessageDeliveryTarget deliverTo,
									IMessageExchange localStorage,
									IMessageDeliveryTarget errorQueue,
									int numberOfRetries,
									TimeSpan timeBetween,
									KeyGenerationStrategy messageKeyGenerationStrategy)
			: base (messageKeyGenerationStrategy)
		{
			this.deliverTo = deliverTo;
			this.localStorage = localStorage;
			this.errorQueue = errorQueue;
			this.numberOfRetries = numberOfRetries;
			this.timeBetween = timeBetween;

			// The retry thread starts as soon as the object is built and loops forever. Marking it
			// background means it does not keep the process alive at shutdown. Because it starts
			// inside the constructor, every field it reads must be assigned before this point.
			Thread retry = new Thread (new ThreadStart (Retry));
			retry.IsBackground = true;
			retry.Start ();
		}

		#region IMessageExchange Members

        /// <summary>
        /// Contains and the other query members look only at local storage, so a message delivered
        /// on the first try is never found through this exchange.
        /// </summary>
        public bool Contains(string id)
        {
            return this.localStorage.Contains(id);
        }

		public Message Get (string ID)
		{
			return this.localStorage.Get (ID);
		}

		public void Remove (string ID)
		{
			this.localStorage.Remove (ID);
		}

		public long Count
		{
			get
			{
				return this.localStorage.Count;
			}
		}
		
		public string[] GetList (System.Type payloadType)
		{
			return localStorage.GetList (payloadType);
		}
		
		public string[] List
		{ 
			get
			{
				return this.localStorage.List;
			}
		}
		
		#endregion

		protected override void DoPut (Message message)
		{
			// The result is ignored. A fresh message that fails is already in local storage with
			// failureCount 1, and the retry thread takes it from there.
			DeliverMessage (message);
		}

		private void Retry ()
		{
			while(true)
			{
				// A snapshot of IDs is taken each pass, so messages stored during the pass wait
				// for the next one.
				string[] messageIDs = this.localStorage.List;
				foreach (string id in messageIDs)
				{
					// A message that was delivered, or handed to the error queue, leaves local
					// storage; one removed meanwhile is skipped.
					Message m = localStorage.Get (id);
					if (m != null && DeliverMessage (m))
						localStorage.Remove (id);
				}

				// The pass interval is fixed at one second, independent of timeBetween.
				Thread.Sleep (1000);
			}
		}

		/// <summary>
		/// True when the message is done with: delivered, or put on the error queue.
		/// </summary>
		private bool DeliverMessage (Message m)
		{
			// Any exception thrown by the target counts as a failed delivery. Exceptions from the
			// error queue or local storage inside the catch block are not caught here.
			try
			{
				this.deliverTo.Put (m);
				return true;
			}
			catch (Exception)
			{
				// Example with numberOfRetries 2. The first failure sets failureCount 1. The
				// second and third failures find 1 and 2, neither greater than 2, and raise the
				// count to 2 and 3. The fourth finds 3 > 2 and moves the message to the error
				// queue, so it is tried numberOfRetries + 2 times in all.
				m.SetAttribute ("nextCheckTime", DateTime.Now.Add (this.timeBetween));
				if (m.GetAttribute ("failureCount") != null)
				{
					// The attribute value comes back as object and is unboxed to int, so it must
					// have been stored as an int, as this method does.
					int count = (int) m.GetAttribute ("failureCount").Value;
					if (count > this.numberOfRetries)
					{
						// Returning true lets Retry remove the message from local storage, since
						// the error queue now holds it.
						this.errorQueue.Put (m);
						return true;
					}
					else
					{
						count++;
						m.SetAttribute ("failureCount", count);
						// Stores the message with its new count and next check time; returning
						// false keeps Retry from removing it.
						this.localStorage.Put (m);
					}
				}
				else
				{
					m.SetAttribute ("failureCount", 1);
					this.localStorage.Put (m);
				}
				return false;
			}
		}

		#region IMessageExchange Members


		/// <summary>
		/// These query overloads pass straight through to local storage and return only undelivered
		/// messages.
		/// </summary>
		public Message[] Get (ExchangeAttributeQuery[] attributes, MessageQueryType queryType)
		{
			return localStorage.Get (attributes, queryType);
		}

		public string[] GetList (ExchangeAttributeQuery[] attributes, MessageQueryType queryType)
		{
			return localStorage.GetList (attributes, queryType);
		}

		public string[] GetList (Type payloadType, ExchangeAttributeQuery[] attributes, MessageQueryType queryType)
		{
			return localStorage.GetList (payloadType, attributes, queryType);
		}

		public Message[] Get (IExchangeCustomQuery query)
		{
			return localStorage.Get (query);
		}

		public int RunCommand (IExchangeCustomQuery query)
		{
			return localStorage.RunCommand (query);
		}

		public void RunCommand (IExchangeCustomQuery query, bool allowAsync)
		{
			localStorage.RunCommand (query, allowAsync);
		}

		public Message[] Get (int count)
		{
			return localStorage.Get (count);
		}

		public Message[] Get (int count, string attributeToOrderBy, MessageExchangeOrder order)
		{
			return localStorage.Get (count, attributeToOrderBy, order);
		}

		public Message[] Get (int count, ExchangeAttributeQuery[] attributes, MessageQueryType queryType, string attributeToOrderBy, MessageExchangeOrder order)
		{
			return localStorage.Get (count, attributes, queryType, attributeToOrderBy, order);
		}

		#endregion

		#region AbstractExchange Overrides

		public override string GetInfo ()
		{
			// Builds a multi-line description: this exchange's name, retry count and delay on the
			// first line, then the GetInfo text of the target, local storage and error queue on
			// separate lines.
			return MessageExchangeFactory.GetNameForExchange (this)			+ "  " + Translate.This ("Reliable Queue")
				+ "  (" + Translate.This("retries") + " " + this.numberOfRetries + ", " + Translate.This("time between") + ":" + this.timeBetween + "): "
				+ Environment.NewLine +
				"  " + Translate.This ("Deliver To") + ": " + this.deliverTo.GetInfo ()
				+ Environment.NewLine +
				"  " + Translate.This ("Local Storage") + ": " + this.localStorage.GetInfo ()
				+ Environment.NewLine +
				"  " + Translate.This ("Error Queue") + ": " + this.errorQueue.GetInfo ();
		}

		#endregion
		
		#region IMessageExchange Members
		
		/// <summary>
		/// Popping takes the message from local storage, so it will not be retried afterwards.
		/// </summary>
		public Message Pop()
		{
			return localStorage.Pop();
		}

		public Message Pop (string ID)
		{
			return localStorage.Pop (ID);
		}

		public Message[] Pop (int count)
		{
			return localStorage.Pop (count);
		}

		/// <summary>
		/// Removing stored messages likewise cancels their pending retries.
		/// </summary>
		public void Remove (string[] IDs)
		{
			localStorage.Remove (IDs);
		}
		
		public void Remove (Message m)
		{
			localStorage.Remove (m);
		}
		
		#endregion		

		#region IMessageExchange Members

		/// <summary>
		/// The type-filtered overloads also forward unchanged to local storage.
		/// </summary>
		public Message Get(System.Type payloadType, string messageID)
		{
			return localStorage.Get(payloadType, messageID);
		}

		public Message[] Get(System.Type payloadType, ExchangeAttributeQuery[] attributes, MessageQueryType queryType)
		{
			return localStorage.Get(payloadType, attributes, queryType);
		}

		public Message[] Get(System.Type payloadType, int count)
		{
			return localStorage.Get(payloadType, count);
		}

		public Message[] Get(System.Type payloadType, int count, string attributeToOrderBy, MessageExchangeOrder order)
		{
			return localStorage.Get(payloadType, count, attributeToOrderBy, order);
		}

		public Message[] Get(System.Type payloadType, int count, ExchangeAttributeQuery[] attributes, MessageQueryType queryType, string attributeToOrderBy, MessageExchangeOrder order)
		{
			return localStorage.Get(payloadType, count, attributes, queryType, attributeToOrderBy, order);
		}

		public Message Pop(System.Type payloadType)
		{
			return localStorage.Pop(payloadType);
		}

		public Message Pop(System.Type payloadType, string messageID)
		{
			return localStorage.Pop(payloadType, messageID);
		}

		public Message[] Pop(System.Type payloadType, int count)
		{
			return localStorage.Pop(payloadType, count);
		}

		public void Remove(System.Type payloadType, string messageID)
		{
			localStorage.Remove(payloadType, messageID);
		}

		public void Remove(System.Type payloadType, string[] messageIDs)
		{
			localStorage.Remove(payloadType, messageIDs);
		}

		public long GetCount(System.Type payloadType)
		{
			return localStorage.GetCount(payloadType);
		}
		#endregion
	}
}
