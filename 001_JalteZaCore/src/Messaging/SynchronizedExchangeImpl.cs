using System;
using System.Threading;

using JalteZa.Framework;

namespace JalteZa.Core.Messaging
{
	/// <summary>
	/// A message exchange that synchronizes access (via a Lock) to a delagte queue
	/// Use to stop multiple access across threads from producing unpredictable behavior
	/// Note: Must be the first exchange thats accessed - the sync object is only contextual
	/// to the queue configuration (ie if second filter is put in as first
	/// there would bet two distinct lock objects)
	/// Note: This object prevents some multi threaded access issues and these's no
	/// real performance issue as the lock is contextual to configuration 
	/// </summary>
	public class SynchronizedExchangeImpl : Filter
	{
		// lock object
		private object syncObject = new object();

		#region construction
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="deliverTo"></param>
		public SynchronizedExchangeImpl(IMessageDeliveryTarget deliverTo) : base(deliverTo) { }
		#endregion

		#region IMessageExchange Members
		/// <summary>
		/// Thread safe delegate call
		/// </summary>
		/// <param name="message"></param>

		public override string  Put(Message message)
		{
			// Every member takes the same lock object, so at most one call at a time reaches the
			// delegate through this instance. The lock is reentrant, so subclasses may call these
			// members from inside an overridden member that already holds it.
			lock (syncObject)
			{
				return base.Put(message);
			}
		}
		/// <summary>
		/// Thread safe delegate call
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public override bool Contains(string id)
		{
			lock (syncObject)
			{
				return base.Contains(id);
			}
		}

		/// <summary>
		/// Thread safe delegate call
		/// </summary>
		/// <param name="ID"></param>
		/// <returns></returns>
		public override Message Get(string ID)
		{
			lock (syncObject)
			{  
				return base.Get(ID);
			}
		}

		/// <summary>
		/// Thread safe delegate call
		/// </summary>
		/// <param name="attributes"></param>
		/// <param name="queryType"></param>
		/// <returns></returns>
		public override Message[] Get(ExchangeAttributeQuery[] attributes, MessageQueryType queryType)
		{
			lock (syncObject)
			{   
				return base.Get(attributes, queryType);
			}
		}

		/// <summary>
		/// Thread safe delegate call
		/// </summary>
		/// <param name="count"></param>
		/// <returns></returns>
		public override Message [] Get(int count)
		{
			lock (syncObject)
			{
				return base.Get(count);
			}
		}

		/// <summary>
		/// Thread safe delegate call
		/// </summary>
		/// <param name="count"></param>
		/// <param name="attributeToOrderBy"></param>
		/// <param name="order"></param>
		/// <returns></returns>
		public override Message [] Get(int count, string attributeToOrderBy, MessageExchangeOrder order)
		{
			lock (syncObject)
			{
				return base.Get(count, attributeToOrderBy, order);
			}
		}

		/// <summary>
		/// Thread safe delegate call
		/// </summary>
		/// <param name="count"></param>
		/// <param name="attributes"></param>
		/// <param name="queryType"></param>
		/// <param name="attributeToOrderBy"></param>
		/// <param name="order"></param>
		/// <returns></returns>
		public override Message [] Get(int count, ExchangeAttributeQuery[] attributes, MessageQueryType queryType, string attributeToOrderBy, MessageExchangeOrder order)
		{
			lock (syncObject)
			{
				return base.Get(count, attributes, queryType, attributeToOrderBy, order);
			}
		}

		/// <summary>
		/// Thread safe delegate call
		/// </summary>
		/// <param name="ID"></param>
		public override void Remove(string ID)
		{
			lock (syncObject)
			{
				base.Remove(ID);
			}
		}


		/// <summary>
		/// Thread safe delegate call
		/// </summary>
		public override long Count
		{
			get
			{
				lock (syncObject)
				{
					// Even a plain read takes the lock, so a count is never taken while a put or
					// pop on the same wrapper is only partly done.
					return base.Count;
				}
			}
		}
		/// <summary>
		/// Thread safe delegate call
		/// </summary>
		public override string[] List
		{
			get
			{
				lock (syncObject)
				{
					// The lock covers only fetching the list; items can change before the caller
					// uses the returned IDs.
					return base.List;
				}
			}
		}

		/// <summary>
		/// Thread safe delegate call
		/// </summary>
		/// <returns></returns>
		public override Message Pop()
		{
			lock (syncObject)
			{
				return base.Pop();
			}
		}

		/// <summary>
		/// Thread safe delegate call
		/// </summary>
		/// <param name="ID"></param>
		/// <returns></returns>
		public override Message Pop(string ID)
		{
			lock (syncObject)
			{   
				return base.Pop(ID);
			}
		}

		/// <summary>
		/// Thread safe delegate call
		/// </summary>
		/// <param name="ID"></param>
		/// <returns></returns>
		public override LeasedMessage GetAndLease(
			string ID)
		{
			lock (syncObject)
			{
				return base.GetAndLease(ID);
			}
		}

		/// <summary>
		/// Thread safe delegate call
		/// </summary>
		/// <param name="attributes"></param>
		/// <returns></returns>
		public override LeasedMessage [] GetAndLease(
			ExchangeAttribute[] attributes)
		{
			lock (syncObject)
			{
				return base.GetAndLease(attributes);
			}
		}

		/// <summary>
		/// Thread safe delegate call
		/// </summary>
		/// <param name="leaseID"></param>
		public override void Consume(string leaseID)
		{
			lock (syncObject)
			{
				base.Consume(leaseID);
			}
		}

		/// <summary>
		/// Thread safe delegate call
		/// </summary>
		/// <param name="leaseID"></param>
		public override void ReleaseLease(string leaseID)
		{
			lock (syncObject)
			{
				base.ReleaseLease(leaseID);
			}
		}

		/// <summary>
		/// Thread safe delegate call
		/// </summary>
		/// <param name="IDs"></param>
		public override void Remove(string[] IDs)
		{
			lock (syncObject)
			{
				base.Remove(IDs);
			}
		}

		/// <summary>
		/// Thread safe delegate call
		/// </summary>
		/// <param name="m"></param>
		public override void Remove(Message m)
		{
			lock (syncObject)
			{
				base.Remove(m);
			}
		}

		/// <summary>
		/// Thread safe delegate call
		/// </summary>
		/// <param name="count"></param>
		/// <returns></returns>
		public override Message [] Pop(int count)
		{
			lock (syncObject)
			{
				return base.Pop(count);
			}
		}

		/// <summary>
		/// Thread safe delegate call
		/// </summary>
		/// <param name="ID"></param>
		/// <returns></returns>
		public override String Lease(string ID)
		{
			lock (syncObject)
			{
				return base.Lease(ID);
			}
		}

		/// <summary>
		/// The consume and the post run under one lock, so no other caller of this wrapper sees the
		/// state between them.
		/// </summary>
		public override void ConsumeAndPost(string messageToConsume, Message messageToPost)
		{
			lock (syncObject)
			{
				base.ConsumeAndPost(messageToConsume, messageToPost);
			}
		}

		public override void ConsumeAndPost(string messageToConsume, Message messageToPost, string exchangeNameToPostTo)
		{
			lock (syncObject)
			{
				base.ConsumeAndPost(messageToConsume, messageToPost, exchangeNameToPostTo);
			}
		}

		public override void RenewLease(string leaseID)
		{
			lock (syncObject)
			{
				base.RenewLease(leaseID);
			}
		}
		#endregion
		
		/// <summary>
		/// Gets Exchange Descriptive information
		/// </summary>
		/// <returns></returns>
		public override  String GetInfo()
		{
			// The text joins this exchange's registered name with the delegate's info, so nested
			// filters print as a chain.
			return MessageExchangeFactory.GetNameForExchange(this) + "  " + Framework.Translation.Translate.This("Sync Filter") + " " + Environment.NewLine + DeliverTo.GetInfo();
		}
	}
}
