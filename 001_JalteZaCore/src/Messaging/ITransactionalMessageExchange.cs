using System;

namespace JalteZa.Core.Messaging {
	/// <summary>
	/// An exchange whose messages can be leased: a leased message is hidden from other readers until
	/// the lease is consumed (the message is gone), released (the message is back) or runs out.
	/// </summary>
	public interface ITransactionalMessageExchange : IMessageExchange {
		LeasedMessage GetAndLease(string messageID);
		LeasedMessage[] GetAndLease(params ExchangeAttribute[] attributes);
		LeasedMessage GetAndLease(Type payloadType, string messageID);
		LeasedMessage[] GetAndLease(Type payloadType, ExchangeAttribute[] attributes);
		string Lease(string messageID);
		string Lease(Type payloadType, string messageID);
		void Consume(string leaseID);
		void Consume(Type payloadType, string leaseID);
		void ReleaseLease(string leaseID);
		void ReleaseLease(Type payloadType, string leaseID);
		void RenewLease(string leaseID);
		/// <summary>
		/// Consumes the lease and puts the message into this exchange.
		/// </summary>
		void ConsumeAndPost(string leaseID, Message message);
		/// <summary>
		/// Consumes the lease and puts the message into the exchange with the given name.
		/// </summary>
		void ConsumeAndPost(string leaseID, Message message, string exchangeName);
	}
}
