/*
 * Configuration whose Create builds a MessageDeliveryRegistration exchange; it adds no settings,
 * no hierarchy and no validation reasons.
 */
namespace JalteZa.Core.Messaging {
    using System;

    using JalteZa.Framework;

    public class MessageDeliveryRegistrationConfig : AbstractExchangeConfiguration {
        public MessageDeliveryRegistrationConfig() {
        }


        public MessageDeliveryRegistrationConfig(String exchangeName,  bool isTemplateConfiguration, bool isExternalConfig, KeyGenerationStrategy messageKeyGenerationStrategy) : base(exchangeName, isTemplateConfiguration, isExternalConfig, messageKeyGenerationStrategy) {
        }

        public override Type ExchangeType {
            get {
                return typeof(MessageDeliveryRegistration);
            }
        }

        /// <summary>
        /// The name is ignored, and the new exchange always uses GUID keys whatever key strategy
        /// this configuration was given.
        /// </summary>
        public override IMessageDeliveryTarget Create(String name) {
            return new MessageDeliveryRegistration();
        }


        public override ExchangeHierarchy[] GetExchangeHierarchy() {
            return null;
        }

        protected override InvalidReason[] RunValidation() {
            return null;
        }
    }
}
