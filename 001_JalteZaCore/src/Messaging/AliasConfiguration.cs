/*
 * Configures an exchange that forwards to one other named exchange, and builds that exchange. The
 * target name is kept in a single field. The DeliverToQueue property exposes it, and
 * ReadFromStream and WriteToStream persist it under the key "deliveryQueue" after the base fields.
 * Create turns the stored name into a concrete name, resolves that exchange and wraps it in an
 * AliasExchangeImpl, the type that ExchangeType also reports.
 */
using System;
using System.ComponentModel;

using JalteZa.Framework;
using JalteZa.Framework.Translation;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Security;

namespace JalteZa.Core.Messaging
{
	public class AliasConfiguration : AbstractExchangeConfiguration
	{
		private string linkedQueueOne;

		public AliasConfiguration()
		{		}

		public AliasConfiguration(string exchangeName,  bool isTemplateConfiguration, bool isExternalConfig,  KeyGenerationStrategy messageKeyGenerationStrategy, string targetQueue) : base(exchangeName, isTemplateConfiguration, isExternalConfig, messageKeyGenerationStrategy)
		{
			this.linkedQueueOne = targetQueue;
		}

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
		Category("Deliver To"),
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
			string target = ExchangeUtils.GetTemplateQueueName( base.ExchangeName, name, this.DeliverToQueue);
			// Refuses a resolved name equal to this exchange's own name. Both are lowercased
			// first, so "Orders" also matches "orders". The exception message ends with the
			// resolved name.
			if (target.ToLower().Equals(base.ExchangeName.ToLower())) throw new Exception(Translate.This("cannot create an alias target over itself" ) + ": " + target );

			IMessageDeliveryTarget exchangeToDeliverTo = MessageExchangeFactory.GetExchangeTargetInternal(target);
				
			return (IMessageDeliveryTarget)new AliasExchangeImpl(exchangeToDeliverTo);
		}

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
				return typeof(AliasExchangeImpl);
			}
		}

		public override ExchangeHierarchy[] GetExchangeHierarchy()
		{
			// Lists the stored name as given, before Create applies GetTemplateQueueName to it.
			return new ExchangeHierarchy[]{ new ExchangeHierarchy( "target", this, DeliverToQueue) };
		}
	}
}
