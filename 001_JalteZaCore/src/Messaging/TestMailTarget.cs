/*
 * Runs the inherited delivery target tests against a mail target, registering a new configuration
 * with a counter-based name each time DeliveryTarget is read and fetching the target back from the
 * factory.
 */
using System;
using NUnit.Framework;
using JalteZa.Framework.Loader;

namespace JalteZa.Core.Messaging
{
	/// <summary>
	/// Test fixture for the mail delivery target.
	/// </summary>
	[TestFixture]
	public class TestMailTarget : MessageDeliveryTargetTests
    {
        /// <summary>
        /// Static, so each target gets a distinct name such as "mailonesec1".
        /// </summary>
        private static int counter = 0;
                
        /// <summary>
        /// Returns new instance of mail delivery target.
        /// </summary>
        public override IMessageDeliveryTarget DeliveryTarget
        {
            get
            {
                JalteZa.Framework.Loader.LoaderBaseClass.InitializeLoader();

                counter++;

                string baseTemplate = "mailonesec",
                       baseName = baseTemplate + counter.ToString();

                ExchangeConfiguration config = new ExchangeConfiguration();
                // The sender address is built from the machine name, so it differs between hosts;
                // the target is set to send each message as a file.
                config.AddExchangeConfiguration(
                    new MailTargetConfiguration(baseName, false, true, KeyGenerationStrategy.Guid, "127.0.0.1",
                                                "test@" + Environment.MachineName, new string[]{"recipient@mail.example"},
                                                MailSendType.MessageAsFile, "mailtarget test"));
                MessageExchangeFactory.AddConfiguration(config);

                return MessageExchangeFactory.GetExchangeTargetInternal(baseName);
            }
        }
	}
}
