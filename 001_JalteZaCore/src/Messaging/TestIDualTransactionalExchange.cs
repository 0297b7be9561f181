/*
 * Supplies the inherited transactional exchange tests with a new dual transactional exchange on
 * every property read, built over two in-memory child exchanges and registered in the shared
 * MessageExchangeFactory under a counter-based name. MessageExchange does the building and
 * TransactionalMessageExchange casts its result; overriding MessageExchange here also replaces the
 * base getter that would route MessageExchange back to TransactionalMessageExchange.
 */
using NUnit.Framework;
using JalteZa.Framework.Loader;

namespace JalteZa.Core.Messaging
{
	/// <summary>
	/// Test fixture for DualTransactionalExchange.
	/// </summary>
	[TestFixture]
	public class TestIDualTransactionalExchange : TestTransactionalMessageExchange
    {
        /// <summary>
        /// Static, so names stay unique across every exchange created during the run.
        /// </summary>
        private static int counter = 0;

        /// <summary>
        /// Returns new instance of dual transactional exchange configured to work over two exchanges in memory.
        /// </summary>
        public override IMessageExchange MessageExchange
        {
            get
            {
                JalteZa.Framework.Loader.LoaderBaseClass.InitializeLoader();

                ExchangeConfiguration configuration = new ExchangeConfiguration();

                counter++;

                // For the first call: "dualonesec1", with children "dualonesec1A" and
                // "dualonesec1B".
                string baseTemplate = "dualonesec",
                        baseName = baseTemplate + counter.ToString(),
                        templateA = baseName + "A",
                        templateB = baseName + "B";

                InMemoryExchangeConfiguration childA = new InMemoryExchangeConfiguration(templateA, false, true, KeyGenerationStrategy.Guid);
                InMemoryExchangeConfiguration childB = new InMemoryExchangeConfiguration(templateB, false, true, KeyGenerationStrategy.Guid);
                configuration.AddExchangeConfiguration(childA);
                configuration.AddExchangeConfiguration(childB);

                configuration.AddExchangeConfiguration(new NullStorageTargetConfiguration("null", true));

                // The dual exchange refers to its children only by template name; both are added
                // to this same configuration before the factory is asked for the exchange.
                DualTransactionalExchangeConfig pconfig = new DualTransactionalExchangeConfig(baseName, templateA, templateB);
                configuration.AddExchangeConfiguration(pconfig);
                MessageExchangeFactory.AddConfiguration(configuration);

                IMessageExchange exchange = MessageExchangeFactory.GetExchangeInternal(baseName);

                return exchange;
            }
        }

        /// <summary>
        /// The same as MessageExchange except that reference to ITransactionalMessageExchange is returned.
        /// </summary>
        public override ITransactionalMessageExchange TransactionalMessageExchange
        {
            // Each read builds a fresh exchange, so a test that reads this property twice works
            // with two separate exchanges.
            get { return this.MessageExchange as ITransactionalMessageExchange; }
        }
	}
}
