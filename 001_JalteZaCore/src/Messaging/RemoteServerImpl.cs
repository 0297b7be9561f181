/*
 * Presents a queue on a remote messaging server as a local transactional exchange. The constructor
 * obtains a server proxy through MessagingServerAccessor. When both user ID and password are
 * non-empty, it also logs in and keeps the returned session. Every later call passes that session
 * and the fixed remote queue name, with a null session when no login happened. Apart from null
 * checks on payload types, each member forwards to the matching server call, sending a Type as its
 * full name. The lease members let a caller take a message and later consume, release or renew it,
 * or consume and post a new message in one call.
 */
using System;
using System.Runtime.Remoting.Lifetime;
using JalteZa.Core.Messaging;
using JalteZa.Core.Messaging.Remoting;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Messaging
{
	/// <summary>
	/// This provides an exhange that can pull a message from a remote message server,
	/// peek and count.  It also ensures nothing is lost in transmission because two
	/// phase commits are implemented with inventory reference as an acknowledgement.
	/// </summary>
	public class RemoteServerImpl : ITransactionalMessageExchange
	{
		/// <summary>
		/// Queue on the server that every call targets; it never changes after construction.
		/// </summary>
		string remoteQueueName;
		MessagingServer server;
		/// <summary>
		/// Stays null unless the constructor logs in. It is passed as-is to every server call, so
		/// anonymous use sends null throughout.
		/// </summary>
		string session = null;

		public RemoteServerImpl (string ipAddress, int port, string remoteQueueName, string userid, string passsword)
		{
			this.remoteQueueName = remoteQueueName;

			// The proxy is obtained first so that Login can be called on it.
			this.server = MessagingServerAccessor.GetServer (ipAddress, port);

			// Both values must be non-empty to log in; if either is null or empty, no login is
			// tried and the session stays null.
			if (!string.IsNullOrEmpty (userid)
				&& !string.IsNullOrEmpty (passsword))
			{
				this.session = this.server.Login (userid, passsword);
			}
		}
		
		/// <summary>
		/// Asks about the server as a whole rather than the configured queue, though still under
		/// this session.
		/// </summary>
		public string[] ListConfigurations(bool publicOnly)
		{
			return this.server.ListExchangeConfigurations(this.session, publicOnly);
		}
		
		public ExchangeInfo[] GetExchangeInfo (bool publicOnly, bool getCount)
		{
			return this.server.GetExchangeInfo (this.session, publicOnly, getCount);
		}
		
		#region IMessageExchange Members

		/// <summary>
		/// Combines the locally registered name with the server's own description of the remote
		/// queue.
		/// </summary>
		public string GetInfo ()
		{
			return MessageExchangeFactory.GetNameForExchange(this) + "  " + Translate.This("Remote Server") + " " + Environment.NewLine + this.server.GetInfo (this.session, this.remoteQueueName);
		}

		#endregion

		#region IMessageExchange Members

		public Message Pop()
		{
			return this.server.Pop(this.session, this.remoteQueueName);
		}

		public Message Pop (string ID)
		{
			return this.server.Pop (this.session, this.remoteQueueName, ID);
		}

		public Message[] Pop(int count)
		{
			return this.server.Pop(this.session, this.remoteQueueName, count);
		}

		/// <summary>
		/// The lease members forward directly under the session and queue name. What a lease holds
		/// and when it expires is decided by the server.
		/// </summary>
		public LeasedMessage GetAndLease (string ID)
		{
			return server.GetAndLease (this.session, remoteQueueName, ID);
		}

		public LeasedMessage[] GetAndLease (ExchangeAttribute[] attributes)
		{
			return server.GetAndLease (this.session, remoteQueueName, attributes);
		}

		/// <summary>
		/// Consume and ReleaseLease take a message ID. RenewLease and ConsumeAndPost take a
		/// parameter named leaseID, and Lease returns a string issued by the server.
		/// </summary>
		public void Consume (string ID)
		{
			server.Consume (this.session, remoteQueueName, ID);
		}

		public void ReleaseLease (string ID)
		{
			server.ReleaseLease (this.session, remoteQueueName, ID);
		}

		public string Lease (string ID)
		{
			return server.Lease (this.session, remoteQueueName, ID);
		}
		public void ConsumeAndPost (string leaseID, Message messageToPost)
		{
			server.ConsumeAndPost (this.session, remoteQueueName, leaseID, messageToPost);
		}

		public void RenewLease (string leaseID)
		{
			server.RenewLease (this.session, this.remoteQueueName, leaseID);
		}

		/// <summary>
		/// Same as the overload above but also passes the name of an exchange to post the new
		/// message to.
		/// </summary>
		public void ConsumeAndPost (string leaseID, Message messageToPost, string exchangeNameToPostTo)
		{
			this.server.ConsumeAndPost (this.session, this.remoteQueueName, leaseID, messageToPost, exchangeNameToPostTo);
		}

		public bool Contains(string id)
		{
			return this.server.Contains(session, remoteQueueName, id);
		}

		public Message Get (string ID)
		{
			return this.server.Get(this.session, this.remoteQueueName, ID);
		}

		public Message[] Get(ExchangeAttributeQuery[] attributes, MessageQueryType queryType)
		{
			return this.server.Get(this.session, this.remoteQueueName, attributes, queryType);
		}
		
		public string[] GetList(ExchangeAttributeQuery[] attributes, MessageQueryType queryType)
		{
			return this.server.GetList(this.session, this.remoteQueueName, attributes, queryType);
		}

		public string[] GetList(Type payloadType, ExchangeAttributeQuery[] attributes, MessageQueryType queryType)
		{
			// Unlike the untyped calls, this overload reads payloadType.FullName with no null
			// check, so a null type throws NullReferenceException rather than the plain Exception
			// used by the typed members below.
			return this.server.GetList(this.session, this.remoteQueueName, payloadType.FullName, attributes, queryType);
		}

		public Message[] Get(int count)
		{
			return this.server.Get(this.session, this.remoteQueueName, count);
		}

		public Message[] Get(int count, string attributeToOrderBy, MessageExchangeOrder order)
		{
			return this.server.Get(this.session, this.remoteQueueName, count, attributeToOrderBy, order);
		}

		public Message[] Get(IExchangeCustomQuery query)
		{
			return this.server.Get(this.session, this.remoteQueueName, query);
		}

		public Message[] Get(int count, ExchangeAttributeQuery[] attributes, MessageQueryType queryType, string attributeToOrderBy, MessageExchangeOrder order)
		{
			return this.server.Get(this.session, this.remoteQueueName, count, attributes, queryType, attributeToOrderBy, order);
		}

		public int RunCommand(IExchangeCustomQuery query)
		{
			return this.server.RunCommand(this.session, this.remoteQueueName, query);
		}

		public void RunCommand(IExchangeCustomQuery query, bool allowAsync)
		{
			this.server.RunCommand(this.session, this.remoteQueueName, query, allowAsync);
		}
		
		public void Remove (string ID)
		{
			this.server.Remove(this.session, this.remoteQueueName, ID);
		}

		public void Remove (string[] IDs)
		{
			this.server.Remove(this.session, this.remoteQueueName, IDs);
		}

		public void Remove (Message m)
		{
			this.server.Remove(this.session, this.remoteQueueName, m);
		}
		
		/// <summary>
		/// Each read of Count and List is a separate server call, so two reads can disagree if the
		/// remote queue changes in between.
		/// </summary>
		public long Count
		{
			get
			{
				return this.server.GetCount(this.session, this.remoteQueueName);
			}
		}

		public string[] List
		{
			get
			{
				return this.server.GetList(this.session, this.remoteQueueName);
			}
		}

		#endregion

		#region IMessageDeliveryTarget Members

		/// <summary>
		/// Returns whatever string the server returns for the put.
		/// </summary>
		public string Put(Message message)
		{
			return this.server.Put(this.session, this.remoteQueueName, message);
		}

		#endregion

		#region ITransactionalMessageExchange Members

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods")]
		public string Lease(System.Type payloadType, string messageID)
		{
			// Each typed member rejects a null payload type with a plain Exception before any
			// server call. It then sends the type's full name, so the server matches payloads by
			// name string rather than by Type.
			if (payloadType == null) throw new Exception("payload type cannot be null");

			return server.Lease(session, remoteQueueName, payloadType.FullName, messageID);
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods")]
		public void ReleaseLease(System.Type payloadType, string ID)
		{
			if (payloadType == null) throw new Exception("payload type cannot be null");

			server.ReleaseLease(session, remoteQueueName, payloadType.FullName, ID);
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods")]
		public void Consume(System.Type payloadType, string ID)
		{
			if (payloadType == null) throw new Exception("payload type cannot be null");

			server.Consume(session, remoteQueueName, payloadType.FullName, ID);
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods")]
		public LeasedMessage GetAndLease(System.Type payloadType, string ID)
		{
			if (payloadType == null) throw new Exception("payload type cannot be null");

			return server.GetAndLease(session, remoteQueueName, payloadType.FullName, ID);
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods")]
		public LeasedMessage[] GetAndLease(System.Type payloadType, ExchangeAttribute[] attributes)
		{
			if (payloadType == null) throw new Exception("payload type cannot be null");

			return server.GetAndLease(session, remoteQueueName, payloadType.FullName, attributes);
		}
		
		#endregion

		#region ITransactionalMessageExchange Members

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods")]
		public Message Get(System.Type payloadType, string messageID)
		{
			if (payloadType == null) throw new Exception("payload type cannot be null");

			return server.Get(session, remoteQueueName, payloadType.FullName, messageID);
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods")]
		public Message[] Get(System.Type payloadType, ExchangeAttributeQuery[] attributes, MessageQueryType queryType)
		{
			if (payloadType == null) throw new Exception("payload type cannot be null");

			return server.Get(session, remoteQueueName, payloadType.FullName, attributes, queryType);
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods")]
		public Message[] Get(System.Type payloadType, int count)
		{
			if (payloadType == null) throw new Exception("payload type cannot be null");

			return server.Get(session, remoteQueueName, payloadType.FullName, count);
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods")]
		public Message[] Get(System.Type payloadType, int count, string attributeToOrderBy, MessageExchangeOrder order)
		{
			if (payloadType == null) throw new Exception("payload type cannot be null");

			return server.Get(session, remoteQueueName, payloadType.FullName, count, attributeToOrderBy, order);
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods")]
		public Message[] Get(System.Type payloadType, int count, ExchangeAttributeQuery[] attributes, MessageQueryType queryType, string attributeToOrderBy, MessageExchangeOrder order)
		{
			if (payloadType == null) throw new Exception("payload type cannot be null");

			return server.Get(session, remoteQueueName, payloadType.FullName, count, attributes, queryType, attributeToOrderBy, order);
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods")]
		public Message Pop(System.Type payloadType)
		{
			if (payloadType == null) throw new Exception("payload type cannot be null");

			// The single-message pop by type goes to PopByTypeName, a differently named server
			// call, not to a Pop overload.
			return server.PopByTypeName(session, remoteQueueName, payloadType.FullName);
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods")]
		public Message Pop(System.Type payloadType, string messageID)
		{
			if (payloadType == null) throw new Exception("payload type cannot be null");

			return server.Pop(session, remoteQueueName, payloadType.FullName, messageID);
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods")]
		public Message[] Pop(System.Type payloadType, int count)
		{
			if (payloadType == null) throw new Exception("payload type cannot be null");

			return server.Pop(session, remoteQueueName, payloadType.FullName, count);
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods")]
		public void Remove(System.Type payloadType, string messageID)
		{
			if (payloadType == null) throw new Exception("payload type cannot be null");

			server.Remove(session, remoteQueueName, payloadType.FullName, messageID);
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods")]
		public void Remove(System.Type payloadType, string[] messageIDs)
		{
			if (payloadType == null) throw new Exception("payload type cannot be null");

			server.Remove(session, remoteQueueName, payloadType.FullName, messageIDs);
		}				

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods")]
		public long GetCount(System.Type payloadType)
		{
			if (payloadType == null) throw new Exception("payload type cannot be null");

			return server.GetCount(session, remoteQueueName, payloadType.FullName);
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods")]
		public string[] GetList(System.Type payloadType)
		{
			if (payloadType == null) throw new Exception("payload type cannot be null");

			return server.GetList(session, remoteQueueName, payloadType.FullName);
		}
		#endregion
		
	}
}
