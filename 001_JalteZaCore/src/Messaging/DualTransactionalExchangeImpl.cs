using System;
using System.Collections.Generic;
using JalteZa.Framework;

namespace JalteZa.Core.Messaging
{

	/// <summary>
	/// embedded transactional queue that has logical lease storage
	/// </summary>
	public class DualTransactionalExchangeImpl : SynchronizedExchangeImpl
	{
		/// <summary>
		/// Attribute name that marks a message in the lease queue with its lease ID; consume and
		/// release look messages up by this attribute.
		/// </summary>
		private const string LEASEID = "LeaseID";
		private IMessageExchange leased;

		/// <summary>
		/// The Exchange that is managing the leases
		/// </summary>
		public IMessageDeliveryTarget Leased
		{
			get
			{
				return leased;
			}
			set
			{
				// Leasing needs List, Get and Remove, which a plain delivery target does not
				// offer, so the type is checked when the value is set.
				if (!(value is IMessageExchange)) throw new Exception(Framework.Translation.Translate.This("Leased is not a IMessageExchange"));
				leased = value as IMessageExchange;
			}
		}

		#region construction
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="target">The delegate</param>
		/// <param name="leased">The exchange that stores the leases</param>
		public DualTransactionalExchangeImpl(IMessageDeliveryTarget target, IMessageDeliveryTarget leased) : base(target)
		{
			Leased = leased;
		}
		#endregion

		/// <summary>
		/// Leases a message
		/// </summary>
		/// <param name="messageId">The message Id</param>
		/// <returns>Leased message structure (ID, lease + the message</returns>
		public override  LeasedMessage GetAndLease(string messageId)
		{
			if (messageId == null)
			{
				throw new ArgumentNullException("messageId");
			}
			// Goes straight to the delegate via base.Get, skipping the lock override; a missing ID
			// throws instead of returning null.
			Message m = base.Get(messageId);
			if (m == null)
			{
				throw new ArgumentOutOfRangeException("messageId");
			}
			return LeaseMessage(m, Guid.NewGuid().ToString());
		}

		private LeasedMessage LeaseMessage(Message m, string leaseId)
		{
			// The message leaves the target before it is stamped and stored in the lease queue, so
			// it is never visible in both at once.
			base.Remove(m);

			LeasedMessage l = new LeasedMessage();
			l.LeaseID = leaseId;
			l.Message = m;
			m.SetAttribute(LEASEID, leaseId);
			leased.Put(m);
			return l;
		}

		/// <summary>
		/// Leases one or more messages based on affinity to attributes
		/// </summary>
		/// <param name="attributes">Attributes to use</param>
		/// <returns>One or more LeasedMessages or an empty array</returns>
		public override LeasedMessage[] GetAndLease(ExchangeAttribute[] attributes)
		{
			if (attributes == null)
			{
				throw new ArgumentNullException("attributes");
			}
			List<ExchangeAttributeQuery> attributeKeys = new List<ExchangeAttributeQuery>();
			foreach (ExchangeAttribute a in attributes)
			{
				attributeKeys.Add(new ExchangeAttributeQuery(a, MessageQueryAttributeQueryType.Equals));
			}
			Message[] messages = Get(attributeKeys.ToArray(), MessageQueryType.All);
			// One lease ID covers every matched message, so a single Consume or ReleaseLease acts
			// on the whole group. If nothing matches, the result is empty and no lease is stored.
			string leaseId = Guid.NewGuid().ToString();
			List<LeasedMessage> results = new List<LeasedMessage>();
			foreach (Message m in messages)
			{
				results.Add(LeaseMessage(m, leaseId));
			}
			return results.ToArray();
		}
			
			/// <summary>
		/// Consumes a lease, removing it
		/// </summary>
		/// <param name="leaseID">A lease</param>
		public override void Consume(string leaseID)
		{
			if (leaseID == null)
			{
				throw new ArgumentNullException("leaseID");
			}
			ConsumeLease(leaseID);
		}

		private void ConsumeLease(string leaseID)
		{
			List<String> removemessages = new List<String>();
			// Scans the whole lease queue, so the cost grows with the number of leased messages.
			foreach (string messageId in leased.List)
			{
				Message messageInLease = leased.Get(messageId);
				if (messageInLease.GetAttribute(LEASEID).Value.ToString() == leaseID)
					removemessages.Add(messageInLease.ID);
			}

			// An unknown lease ID throws rather than being ignored.
			if (removemessages.Count == 0) throw new ArgumentOutOfRangeException(LEASEID);

			leased.Remove(removemessages.ToArray());
		}

		/// <summary>
		/// Releases a lease
		/// </summary>
		/// <param name="leaseId">The lease</param>
		public override void ReleaseLease(string leaseId)
		{
			if (leaseId == null)
			{
				throw new ArgumentNullException("leaseId");
			}
			List<Message> releaseMessages = new List<Message>();
			foreach (string messageId in leased.List)
			{
				Message m = leased.Get(messageId);
				if (m.GetAttribute(LEASEID).Value.ToString() == leaseId)
					releaseMessages.Add(m);
			}

			if (releaseMessages.Count == 0) throw new ArgumentOutOfRangeException("leaseId");

			// Each message loses its lease attribute before it returns to the target, so a later
			// lease can stamp it again.
			foreach (Message m in releaseMessages)
			{
				leased.Remove(m);
				m.RemoveAttribute(LEASEID);
				DeliverTo.Put(m);
			}
		}

		/// <summary>
		/// Leases a message
		/// </summary>
		/// <param name="messageId">The Message ID</param>
		/// <returns>The lease</returns>
		public override string Lease(string messageId)
		{
			if (messageId == null)
			{
				throw new ArgumentNullException("messageId");
			}
			Message m = Get(messageId);
			if (m == null) throw new ArgumentOutOfRangeException("messageId");
			return LeaseMessage(m, Guid.NewGuid().ToString()).LeaseID;
		}

		/// <summary>
		/// Consumes a lease and posts a new message
		/// </summary>
		/// <param name="leaseID">lease to consume</param>
		/// <param name="messageToPost"></param>
		public override void ConsumeAndPost(string leaseID, Message messageToPost)
		{
			if (leaseID == null)
			{
				throw new ArgumentNullException("leaseID");
			}
			if (messageToPost == null)
			{
				throw new ArgumentNullException("messageToPost");
			}
			// The lease is consumed first; if the ID is unknown the exception is raised before
			// anything is posted.
			ConsumeLease(leaseID);
			Put(messageToPost);
		}
		/// <summary>
		/// Consumes a lease and posts a new message to an exchagne
		/// </summary>
		/// <param name="leaseID">Lease to consume</param>
		/// <param name="messageToPost"></param>
		/// <param name="exchangeNameToPostTo">Exchange to post to</param>
		public override void ConsumeAndPost(string leaseID, Message messageToPost, string exchangeNameToPostTo)
		{
			if (leaseID == null)
			{
				throw new ArgumentNullException("messageToConsume");
			}
			if (messageToPost == null)
			{
				throw new ArgumentNullException("messageToPost");
			}
			if (exchangeNameToPostTo == null)
			{
				throw new ArgumentNullException("exchangeNameToPostTo");
			}
			IMessageDeliveryTarget targetExchange = MessageExchangeFactory.GetExchangeTargetInternal(exchangeNameToPostTo);

			if (targetExchange == null)
			{
				throw new ArgumentOutOfRangeException("exchangeNameToPostTo", exchangeNameToPostTo, Framework.Translation.Translate.This("Unable to find configured Queue with name specified"));
			}
			ConsumeLease(leaseID);
			targetExchange.Put(messageToPost);
		}
	}
}
