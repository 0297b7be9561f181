/*
 * Builds a reliable exchange over two in-memory exchanges for the inherited exchange tests,
 * registering a new configuration with a counter-based name on every read of MessageExchange; the
 * Ignore attribute keeps the fixture from running.
 */
using JalteZa.Core.Messaging.Implementations;
using NUnit.Framework;
using JalteZa.Framework.Loader;

namespace JalteZa.Core.Messaging
{
	/// <summary>
	/// Test fixture for ReliableExchange.
	/// </summary>
	[TestFixture]
	[Ignore("ReliableExchangeImpl delivers each Put to its target and reads only its retry store, so the exchange contract (a message put is then read back from the same exchange) does not apply; its delivery and retry are tested in JalteZa.Tests")]
	public class TestReliableExchange : MessageExchangeTests
    {
        /// <summary>
        /// Static counter giving every exchange a distinct name such as "reliableonesec1".
        /// </summary>
        private static int counter = 0;

        /// <summary>
        /// Returns new instance of ReliableExchangeImpl configured to work over two exchanges in memory.
        /// </summary>
        public override IMessageExchange MessageExchange
        {
            get
            {
                JalteZa.Framework.Loader.LoaderBaseClass.InitializeLoader();

                counter++;

                string baseTemplate = "reliableonesec",
                        baseName = baseTemplate + counter.ToString(),
                        templateA = baseName + "A",
                        templateB = baseName + "B";

                ExchangeConfiguration configuration = new ExchangeConfiguration();
                // Both in-memory exchanges are registered in the same configuration as the
                // reliable exchange that names them.
                configuration.AddExchangeConfiguration(new InMemoryExchangeConfiguration(templateA, false, true, KeyGenerationStrategy.Guid));
                configuration.AddExchangeConfiguration(new InMemoryExchangeConfiguration(templateB, false, true, KeyGenerationStrategy.Guid));

                // The two template names follow the key strategy, A before B.
                ReliableExchangeConfiguration config = new ReliableExchangeConfiguration(baseName, false, true, KeyGenerationStrategy.Guid, templateA, templateB);
                configuration.AddExchangeConfiguration(config);
                MessageExchangeFactory.AddConfiguration(configuration);

                // Uses the internal lookup and an as cast, which gives null if the result is not a
                // ReliableExchangeImpl.
                return MessageExchangeFactory.GetExchangeInternal(baseName) as ReliableExchangeImpl;
            }
        }
	}
}
