/*
 * Configures an exchange that compresses payloads on the way to one other named exchange. The name
 * is kept in DeliverToQueue and persisted after the base fields under "deliveryQueue". Create
 * resolves it through GetTemplateQueueName and wraps the result in a CompressedExchangeImpl.
 */
using System;
using JalteZa.Framework;
using JalteZa.Core.PropertySheets;
using System.ComponentModel;


namespace JalteZa.Core.Messaging
{
	public class CompressedExchange : AbstractExchangeConfiguration
	{
		private string linkedQueueOne;

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			this.linkedQueueOne = stream.GetString("deliveryQueue");
		}

		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("deliveryQueue", this.linkedQueueOne);
		}

		[StringNotEmptyRule()]
		[ExchangeNameRule()]
		[PassTemplateOnRule()]
		[PropertyIndex(3),
		Category("Target"),
		TypeConverter(typeof(ExchangeNamesTypeConverter))]
		public string DeliverToQueue
		{
			get
			{
				return this.linkedQueueOne;
			}
			set
			{
				this.linkedQueueOne = value;
			}
		}
	
		public override IMessageDeliveryTarget Create(string name)
		{
			// A null name is rejected here, before it reaches GetTemplateQueueName.
			if (name == null ) throw new ArgumentNullException( "name" );
			IMessageDeliveryTarget exchangeToDeliverTo = MessageExchangeFactory.GetExchangeTargetInternal(ExchangeUtils.GetTemplateQueueName( base.ExchangeName, name, this.DeliverToQueue));
				
			return (IMessageDeliveryTarget)new CompressedExchangeImpl( exchangeToDeliverTo );
		}

		protected override InvalidReason[] RunValidation()
		{
			// Returns null, adding no reasons of its own.
			return null;
		}

		[Category("Global Settings"),
		PropertyIndex(0)]
		public override Type ExchangeType
		{
			get
			{
				return typeof(CompressedExchangeImpl);
			}
		}

		public override ExchangeHierarchy[] GetExchangeHierarchy()
		{
			// Lists the stored name, not the one Create resolves.
			return new ExchangeHierarchy[]{ new ExchangeHierarchy( "target", this, this.DeliverToQueue) };
		}


		public CompressedExchange()
		{		}
	}
}
