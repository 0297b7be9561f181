/*
 * Configures and builds an ActivePassiveExchange from two exchange names. Both names are persisted
 * after the base fields under "activeTarget" and "passiveTarget". Create resolves each name
 * through GetTemplateQueueName and passes the results to the exchange in active, passive order.
 */
using System;
using System.ComponentModel;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Messaging;
using JalteZa.Framework;

namespace JalteZa.Core.Messaging.Implementations
{
	public class ActivePassiveExchangeConfiguration : AbstractExchangeConfiguration
	{
		public ActivePassiveExchangeConfiguration()
		{
		}


		private string activeTarget = null;
		private string passiveTarget = null;

		[StringNotEmptyRule()]
		[ExchangeNameRule()]
		[PassTemplateOnRule()]
		[PropertyIndex(3),
		Category("Target"),
		TypeConverter(typeof(ExchangeNamesTypeConverter))]
		public string ActiveTarget
		{
			get
			{
				return this.activeTarget;
			}
			set
			{
				this.activeTarget = value;
			}
		}

		[StringNotEmptyRule()]
		[ExchangeNameRule()]
		[PassTemplateOnRule()]
		[PropertyIndex(4),
		Category("Target"),
		TypeConverter(typeof(ExchangeNamesTypeConverter))]
		public string PassiveTarget
		{
			get
			{
				return this.passiveTarget;
			}
			set
			{
				this.passiveTarget = value;
			}
		}

		/// <summary>
		/// Reports the type that Create builds.
		/// </summary>
		public override Type ExchangeType
		{
			get
			{
				return typeof(ActivePassiveExchange);
			}
		}

		public override IMessageDeliveryTarget Create(string name)
		{
			// The resolved passive exchange must implement IMessageExchange, because the
			// ActivePassiveExchange constructor casts it and throws otherwise.
			IMessageDeliveryTarget activeTarget = MessageExchangeFactory.GetExchangeTargetInternal(ExchangeUtils.GetTemplateQueueName(base.ExchangeName, name, this.ActiveTarget));
			IMessageDeliveryTarget passiveTarget = MessageExchangeFactory.GetExchangeTargetInternal(ExchangeUtils.GetTemplateQueueName(base.ExchangeName, name, this.PassiveTarget));
			return new ActivePassiveExchange(activeTarget, passiveTarget);
		}

		public override ExchangeHierarchy[] GetExchangeHierarchy()
		{
			// Only the active name is reported; the passive one does not appear in the hierarchy.
			return new ExchangeHierarchy[]{ new ExchangeHierarchy("target", this, this.ActiveTarget) };
		}


		protected override InvalidReason[] RunValidation()
		{
			// Returns null, adding no reasons of its own.
			return null;
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// Assigns the fields directly rather than through the properties, using keys that must
			// match WriteToStream.
			activeTarget = stream.GetString("activeTarget");
			passiveTarget = stream.GetString("passiveTarget");
		}

		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("activeTarget", activeTarget);
			stream.AddValue("passiveTarget", passiveTarget);
		}
	}
}
