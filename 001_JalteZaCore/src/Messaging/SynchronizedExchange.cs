using System;
using System.ComponentModel;

using JalteZa.Core.PropertySheets;
using JalteZa.Framework;

namespace JalteZa.Core.Messaging
{
	/// <summary>
	/// A synchronized exchange
	/// </summary>
	public class SynchronizedExchange : AbstractExchangeConfiguration
	{
		/// <summary>
		/// Holds the name of the queue that Create resolves and wraps; it is streamed under the key
		/// "deliveryQueue".
		/// </summary>
		private string linkedQueueOne;

		/// <summary>
		/// Constructor
		/// </summary>
		public SynchronizedExchange() { }

		/// <summary>
		/// Populates the configuration from a stream
		/// </summary>
		/// <param name="stream"></param>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// The key must match the one WriteToStream uses, or a saved configuration reloads with
			// no delivery queue.
			linkedQueueOne = stream.GetString("deliveryQueue");
		}

		/// <summary>
		/// Writes the configuration into a stream
		/// </summary>
		/// <param name="stream"></param>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);

			stream.AddValue("deliveryQueue", linkedQueueOne);
		}

		/// <summary>
		/// The Queue that will ultimataly recieve all messages posted to this queue
		/// Required
		/// </summary>
		[ExchangeNameRule]
		[StringNotEmptyRule]
		[PassTemplateOnRule]
		[Category("Target")]
		[PropertyIndex(3)]
		[TypeConverter(typeof(ExchangeNamesTypeConverter))]
		public string DeliverToQueue
		{
			get { return linkedQueueOne; }
			set { linkedQueueOne = value; }
		}

		/// <summary>
		/// Factory create method
		/// </summary>
		public override IMessageDeliveryTarget Create(string name)
		{
			// The queue name is passed through the template naming helper, so a template exchange
			// resolves a per-name target queue rather than the literal configured name.
			IMessageDeliveryTarget target = MessageExchangeFactory.GetExchangeTargetInternal(
                                            ExchangeUtils.GetTemplateQueueName(
                                            ExchangeName, name, DeliverToQueue));

			// Each Create call builds a new wrapper with its own lock, so only callers that share
			// this instance are serialised against each other.
			return new SynchronizedExchangeImpl(target);
		}

		/// <summary>
		/// Validation messages to the user
		/// </summary>
		/// <returns></returns>
		protected override InvalidReason[] RunValidation()
		{
			return null;
		}

		/// <summary>
		/// Type of exchange
		/// </summary>
		[Category("Global Settings")]
		[PropertyIndex(0)]
		public override Type ExchangeType
		{
			get { return typeof(SynchronizedExchangeImpl); }
		}

		/// <summary>
		/// Hierarchy of exchanges (ie target queues)
		/// </summary>
		/// <returns></returns>
		public override ExchangeHierarchy[] GetExchangeHierarchy()
		{
			// A single entry, since this exchange forwards everything to exactly one target queue.
			return new ExchangeHierarchy[] {new ExchangeHierarchy("target", this, DeliverToQueue)};
		}
	}

}  // namespace
