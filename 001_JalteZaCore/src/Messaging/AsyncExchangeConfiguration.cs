/*
 * Configures and builds an exchange that hands messages on asynchronously, with a second exchange
 * that receives what cannot be delivered. Both names are stored as plain strings and edited
 * through DeliverToQueue and ErrorsQueue. They are persisted after the base fields under
 * "deliveryQueue" and "errorsQueue". Create resolves each name through GetTemplateQueueName and
 * passes both exchanges to an AsyncExchangeImpl.
 */
using System;
using System.ComponentModel;

using JalteZa.Framework;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Security;

namespace JalteZa.Core.Messaging
{
	public class AsyncExchangeConfiguration : AbstractExchangeConfiguration
	{
		private string linkedQueueOne;
		private string errorsQueue;

		public AsyncExchangeConfiguration()
		{		}

		public AsyncExchangeConfiguration(string exchangeName,  bool isTemplateConfiguration, bool isExternalConfig,  KeyGenerationStrategy messageKeyGenerationStrategy, string targetQueue, string errorQueueName) : base(exchangeName, isTemplateConfiguration, isExternalConfig, messageKeyGenerationStrategy)
		{
			this.linkedQueueOne = targetQueue;
			this.errorsQueue = errorQueueName;
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			this.linkedQueueOne = stream.GetString("deliveryQueue");
			// These keys must stay equal to the ones in WriteToStream for a saved configuration to
			// read back.
			this.errorsQueue = stream.GetString("errorsQueue");
		}

		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("deliveryQueue", this.linkedQueueOne);
			stream.AddValue("errorsQueue", this.errorsQueue );
		}

		[ExchangeNameRule()]
		[StringNotEmptyRule()]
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

		[PropertyIndex(4),
		Category("Target"),
		TypeConverter(typeof(ExchangeNamesTypeConverter))]
		[ExchangeNameRule()]
		[PassTemplateOnRule()]
		[StringNotEmptyRule()]
		public string ErrorsQueue
		{
			get
			{
				return this.errorsQueue;
			}
			set
			{
				this.errorsQueue = value;
			}
		}

		public override IMessageDeliveryTarget Create(string name)
		{
			// Resolution happens once, here; the AsyncExchangeImpl holds the resolved exchanges,
			// not the names.
			IMessageDeliveryTarget exchangeToDeliverTo = MessageExchangeFactory.GetExchangeTargetInternal(ExchangeUtils.GetTemplateQueueName( base.ExchangeName, name, this.linkedQueueOne));
			IMessageDeliveryTarget errorExchange = MessageExchangeFactory.GetExchangeTargetInternal(ExchangeUtils.GetTemplateQueueName(base.ExchangeName, name, this.ErrorsQueue));
			
			return (IMessageDeliveryTarget)new AsyncExchangeImpl( exchangeToDeliverTo, errorExchange );
		}

		/// <summary>
		/// Returns null, adding no reasons of its own.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			return null;
		}

		[PropertyIndex(0),
		Category("Global Settings")]
		public override Type ExchangeType
		{
			get
			{
				return typeof(AsyncExchangeImpl);
			}
		}

		public override ExchangeHierarchy[] GetExchangeHierarchy()
		{
			// Reports the stored names, not resolved ones, labelled "target" and "errors" in that
			// order.
			return new ExchangeHierarchy[]	{
				new ExchangeHierarchy("target", this, this.linkedQueueOne),
				new ExchangeHierarchy("errors", this, this.ErrorsQueue)};
		}
	}
}
