using System;
using System.ComponentModel;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;

namespace JalteZa.Core.Messaging
{

	/// <summary>
	/// embedded transactional queue that has logical lease storage
	/// </summary>
	public class DualTransactionalExchangeConfig : SynchronizedExchange 
	{
		/// <summary>
		/// Streamed under "leasedQueueName"; in Create it is resolved through the same template
		/// naming as the delivery queue.
		/// </summary>
		private string leasedQueueName;

		/// <summary>
		/// Default constructor
		/// </summary>
		public DualTransactionalExchangeConfig() { }

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="name">Name of exchange</param>
		/// <param name="deliverToQueue">Queue to deliver to</param>
		/// <param name="leasedQueueName">Queue to store lease messages in</param>
		public DualTransactionalExchangeConfig(string name, string deliverToQueue, string leasedQueueName)
		{
			this.ExchangeName = name;
			this.DeliverToQueue = deliverToQueue;
			// The field is assigned directly, so the property attributes on LeaseStorageQueueName
			// play no part in this constructor.
			this.leasedQueueName = leasedQueueName;
		}

		/// <summary>
		/// Type of exchange
		/// </summary>
		[Category("Global Settings")]
		[PropertyIndex(0)]
		public override Type ExchangeType
		{
			get { return typeof (DualTransactionalExchangeImpl); }
		}

		/// <summary>
		/// Queue that leased messages are put into used to support distributed transaction semantics
		/// </summary>
		[TypeConverter(typeof(ExchangeNamesTypeConverter))]
		[Category("Target")]
		[StringNotEmptyRule]
		[PropertyIndex(3)]
		[PassTemplateOnRule]
		[ExchangeNameRule]
		public string LeaseStorageQueueName
		{
			get { return leasedQueueName; }
			set { leasedQueueName = value; }
		}

		/// <summary>
		/// De-Marshalls from the stream
		/// </summary>
		/// <param name="stream"></param>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// Read after the base fields, matching the order WriteToStream writes them.
			leasedQueueName = stream.GetString("leasedQueueName");
		}

		/// <summary>
		/// Marshalls to the stream
		/// </summary>
		/// <param name="stream"></param>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("leasedQueueName", leasedQueueName);
		}

		/// <summary>
		/// Factory method to create exchange
		/// </summary>
		/// <param name="name">A name to 'slot' witin a template exchange returns the name given if configuration is no template</param>
		/// <returns>the exchange</returns>
		public override IMessageDeliveryTarget Create(string name)
		{
			IMessageDeliveryTarget target = MessageExchangeFactory.GetExchangeTargetInternal(ExchangeUtils.GetTemplateQueueName(
				ExchangeName,name, DeliverToQueue));

			// Both the target and the lease queue are slotted with the same name, so a template
			// instance keeps its leases apart from other instances.
			IMessageDeliveryTarget leased = MessageExchangeFactory.GetExchangeTargetInternal(ExchangeUtils.GetTemplateQueueName(
				ExchangeName, name, LeaseStorageQueueName));

			// The lease target must be an IMessageExchange; the Leased setter throws otherwise.
			return new DualTransactionalExchangeImpl(target, leased);
		}
	}
}
