/*
 * Configures an in-memory exchange, which needs no settings beyond those of the base
 * configuration. Create builds an InMemoryExchangeImpl from the requested name and the key
 * generation strategy. The class adds no stream fields, validation reasons or hierarchy entries.
 */
using System;
using JalteZa.Framework;
using System.ComponentModel;
using JalteZa.Core.PropertySheets;

namespace JalteZa.Core.Messaging
{

	public class InMemoryExchangeConfiguration : AbstractExchangeConfiguration
	{

		public InMemoryExchangeConfiguration() : base()
		{
			// Handling for deserialize
		}
	

		public InMemoryExchangeConfiguration(string exchangeName, bool isTemplateConfiguration, bool isExternalConfig, KeyGenerationStrategy messageKeyGenerationStrategy) 
			: base(exchangeName, isTemplateConfiguration, isExternalConfig, messageKeyGenerationStrategy)
		{
		}

		public override IMessageDeliveryTarget Create(string name)
		{
			// The name passed to Create is used as it is, not the configured ExchangeName.
			return(new InMemoryExchangeImpl(name, MessageKeyGenerationStrategy));			
		}

		protected override InvalidReason[] RunValidation()
		{
			return null;
		}

        [PropertyIndex(0)] //always put global settings first
        [Category("Global Settings")]
        public override Type ExchangeType
        {
            get { return typeof(InMemoryExchangeImpl); }
        }

        public override ExchangeHierarchy[] GetExchangeHierarchy()
        {
            return null;
        }
	}
}
