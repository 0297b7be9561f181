/*
 * Runs the inherited exchange tests against an in-memory exchange, registering a fresh
 * configuration with a counter-based name in MessageExchangeFactory each time MessageExchange is
 * read.
 */
using NUnit.Framework;
using JalteZa.Framework.Loader;

namespace JalteZa.Core.Messaging
{
    /// <summary>
    /// Test fixture for InMemoryExchange.
    /// </summary>
    [TestFixture]
    public class TestInMemoryExchange : MessageExchangeTests
    {
        /// <summary>
        /// Static, so each exchange created in the run gets a new name, such as "memoryonesec1" and
        /// then "memoryonesec2".
        /// </summary>
        private static int counter = 0;
                
        /// <summary>
        /// Returns new instance of InMemoryExchangeImpl.
        /// </summary>
        public override IMessageExchange MessageExchange
        {
            get
            {
                JalteZa.Framework.Loader.LoaderBaseClass.InitializeLoader();

                ExchangeConfiguration configuration = new ExchangeConfiguration();

                counter++;

                string baseTemplate = "memoryonesec",
                       baseName = baseTemplate + counter.ToString();

                InMemoryExchangeConfiguration config = new InMemoryExchangeConfiguration(baseName, false, true, KeyGenerationStrategy.Guid);
                configuration.AddExchangeConfiguration(config);
                configuration.AddExchangeConfiguration(new NullStorageTargetConfiguration("null", true));
                MessageExchangeFactory.AddConfiguration(configuration);

                IMessageExchange exchange = MessageExchangeFactory.GetExchange(baseName);

                // The as cast yields null if the factory returns an exchange of another type, and
                // the tests would then receive null.
                return exchange as InMemoryExchangeImpl;
            }
        }
    }
}
