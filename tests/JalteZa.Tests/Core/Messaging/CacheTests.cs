/*
 * Checks that a time-based cache over template in-memory stores moves a message out of its cache
 * store and into its overflow store once it is older than the 200 ms limit, and that the cache
 * still finds it through its source. The test waits past the limit and puts a second message
 * before checking, so the move is seen after that later Put.
 */
using System;
using System.Threading;
using JalteZa.Core.Messaging;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Messaging
{
    /// <summary>
    /// M6: the time-based cache in front of a store (the policy cache has the first commit's own tests).
    /// </summary>
    [TestFixture]
    public class CacheTests
    {
        [Test]
        public void TimeBasedCacheMovesExpiredMessagesToItsOverflowStore()
        {
            // A random prefix keeps this test's exchange names apart from other registrations in
            // the process-wide factory.
            string prefix = "m6" + Guid.NewGuid().ToString("N").Substring(0, 10);
            ExchangeConfiguration config = new ExchangeConfiguration();
            config.AddExchangeConfiguration(new InMemoryExchangeConfiguration(prefix + "store-", true, true, KeyGenerationStrategy.Guid));
            // Both store names begin with the "store-" template name, so they resolve through the
            // template registered just above.
            config.AddExchangeConfiguration(new TimeBasedCacheConfiguration(prefix + "cache", false, true, KeyGenerationStrategy.Guid,
                prefix + "store-cache", prefix + "store-overflow", CacheSearchMode.IncludeSource, SourceStorageMode.SourceOnly,
                CacheInitMode.DoNotLoad, TimeSpan.FromMilliseconds(200), false));
            MessageExchangeFactory.AddConfiguration(config);
            IMessageExchange cache = MessageExchangeFactory.GetExchange(prefix + "cache");
            IMessageExchange overflow = MessageExchangeFactory.GetExchange(prefix + "store-overflow");

            string id = cache.Put(new Message("short lived"));
            Assert.AreEqual("short lived", cache.Get(id).PayLoad);
            Assert.AreEqual(0, overflow.Count);

            // 400 ms is twice the 200 ms expiry, so the first message is past it when the next Put
            // runs.
            Thread.Sleep(400);
            cache.Put(new Message("fresh"));

            // The count of 1 is the "fresh" message alone.
            Assert.AreEqual(1, MessageExchangeFactory.GetExchange(prefix + "store-cache").Count, "the expired message left the cache");
            Assert.AreEqual("short lived", overflow.Get(id).PayLoad, "and went to the overflow store");
            Assert.AreEqual("short lived", cache.Get(id).PayLoad, "the cache still finds it through its source");
        }
    }
}
