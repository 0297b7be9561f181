/*
 * Checks exchanges that wrap other exchanges. Each test adds one or more wrapper configurations to
 * the per-test ExchangeConfiguration, which already holds the in-memory store configuration from
 * SetUp. It then passes that configuration to MessageExchangeFactory.AddConfiguration and only
 * afterwards resolves exchanges by name. Messages are put through the wrapper, and the test reads
 * the stores behind it to see what was actually delivered. Because the factory is reached through
 * static calls, every name starts with a random per-test prefix, so registrations from different
 * tests never share a name.
 */
using System;
using System.Threading;
using JalteZa.Core.Messaging;
using JalteZa.Core.Messaging.Implementations;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Messaging
{
    /// <summary>
    /// M5: exchanges that wrap other exchanges, each resolved by name through the factory.
    /// </summary>
    [TestFixture]
    public class WrappingExchangeTests
    {
        /// <summary>
        /// Random per-test prefix that begins every exchange and store name used by a test.
        /// </summary>
        private string prefix;
        private ExchangeConfiguration config;

        [SetUp]
        public void NewNames()
        {
            // "m5" plus the first 10 hex digits of a GUID in "N" format (32 digits, no hyphens),
            // so each prefix is 12 characters.
            prefix = "m5" + Guid.NewGuid().ToString("N").Substring(0, 10);
            config = new ExchangeConfiguration();
            // The tests resolve many stores, such as prefix + "store-zip" and prefix + "store-a",
            // that are never registered one by one; they rely on this single in-memory
            // configuration named with the "store-" prefix.
            config.AddExchangeConfiguration(new InMemoryExchangeConfiguration(prefix + "store-", true, true, KeyGenerationStrategy.Guid));
        }

        private IMessageExchange Store(string suffix)
        {
            // For example, Store("a") asks the factory for prefix + "store-a". Tests use it to
            // read past a wrapper and see the stored form of a message.
            return MessageExchangeFactory.GetExchange(prefix + "store-" + suffix);
        }

        [Test]
        public void CompressedExchangeStoresZippedPayloadAndReturnsTheOriginal()
        {
            // Built through properties rather than a constructor; it delivers to the store prefix
            // + "store-zip".
            CompressedExchange compressed = new CompressedExchange();
            compressed.ExchangeName = prefix + "zip";
            compressed.IsExternalConfig = true;
            compressed.DeliverToQueue = prefix + "store-zip";
            config.AddExchangeConfiguration(compressed);
            MessageExchangeFactory.AddConfiguration(config);

            // 2000 identical characters compress to far less than 1000 bytes, so the size check
            // below can only pass if the wrapper compressed the payload.
            string text = new string('x', 2000);
            IMessageExchange exchange = MessageExchangeFactory.GetExchange(prefix + "zip");
            string id = exchange.Put(new Message(text));

            // Reading the store directly bypasses the wrapper, so the payload is the stored byte
            // array; the cast would fail if the store held the string.
            byte[] stored = (byte[])Store("zip").Get(id).PayLoad;
            Assert.Less(stored.Length, 1000, "the store holds the compressed bytes");
            // Get through the wrapper returns the original text. Pop returns it as well and
            // removes it, so the final Get finds null.
            Assert.AreEqual(text, exchange.Get(id).PayLoad);
            Assert.AreEqual(text, exchange.Pop(id).PayLoad);
            Assert.IsNull(exchange.Get(id));
        }

        [Test]
        public void BranchingFilteredAndSynchronizedExchangesRouteMessages()
        {
            // The fanout exchange puts each message to both store-a and the filtered exchange
            // "urgent".
            config.AddExchangeConfiguration(new BranchingExchangeConfiguration(prefix + "fanout", false, true, KeyGenerationStrategy.Guid, prefix + "store-a", prefix + "urgent"));
            // The filter forwards a message to store-b only when its "urgent" attribute equals
            // true.
            FilteredExchangeConfiguration filter = new FilteredExchangeConfiguration(prefix + "urgent", false, true, KeyGenerationStrategy.Guid, prefix + "store-b");
            filter.Conditions = new ExchangeAttributeQuery[] { new ExchangeAttributeQuery("urgent", true, MessageQueryAttributeQueryType.Equals) };
            filter.QueryType = MessageQueryType.All;
            config.AddExchangeConfiguration(filter);
            // Wraps store-b, so reading through it shows only what the filter let through.
            SynchronizedExchange synchronized = new SynchronizedExchange();
            synchronized.ExchangeName = prefix + "sync";
            synchronized.IsExternalConfig = true;
            synchronized.DeliverToQueue = prefix + "store-b";
            config.AddExchangeConfiguration(synchronized);
            MessageExchangeFactory.AddConfiguration(config);

            IMessageDeliveryTarget fanout = MessageExchangeFactory.GetExchangeTarget(prefix + "fanout");
            fanout.Put(new Message("routine", new ExchangeAttribute("urgent", false)));
            fanout.Put(new Message("alarm", new ExchangeAttribute("urgent", true)));

            // Both messages reach store-a, whatever their attribute value.
            Assert.AreEqual(2, Store("a").Count);
            IMessageExchange synchronizedView = MessageExchangeFactory.GetExchange(prefix + "sync");
            // Asks for up to ten messages; only "alarm" passed the filter.
            Message[] urgent = synchronizedView.Get(10);
            Assert.AreEqual(1, urgent.Length);
            Assert.AreEqual("alarm", urgent[0].PayLoad);
            // Putting directly to the filter a message with no "urgent" attribute returns "not
            // match" instead of a message id.
            Assert.AreEqual("not match", MessageExchangeFactory.GetExchangeTarget(prefix + "urgent").Put(new Message("quiet")));
        }

        [Test]
        public void AsyncExchangeDeliversAfterPutReturns()
        {
            // Delivers to store-target, with store-errors as its second store; that store stays
            // empty when delivery succeeds.
            config.AddExchangeConfiguration(new AsyncExchangeConfiguration(prefix + "async", false, true, KeyGenerationStrategy.Guid, prefix + "store-target", prefix + "store-errors"));
            MessageExchangeFactory.AddConfiguration(config);

            // Put returns before the message arrives, so the test polls the target store below.
            MessageExchangeFactory.GetExchangeTarget(prefix + "async").Put(new Message("later"));

            // Polls up to 100 times at 20 ms each, about 2 seconds in all, and stops as soon as
            // the target store holds a message.
            for (int i = 0; i < 100 && Store("target").Count == 0; i++) Thread.Sleep(20);
            Assert.AreEqual("later", Store("target").Get(1)[0].PayLoad);
            Assert.AreEqual(0, Store("errors").Count);
        }

        [Test]
        public void ActivePassiveExchangeFallsBackWhenTheActiveTargetFails()
        {
            // Delivers to store-active only payloads whose type name matches typeof(int).FullName:
            // 42 passes, and a string is refused.
            TypeFilterConfiguration numbersOnly = new TypeFilterConfiguration();
            numbersOnly.ExchangeName = prefix + "numbers";
            numbersOnly.DeliverToQueue = prefix + "store-active";
            numbersOnly.TypeName = typeof(int).FullName;
            config.AddExchangeConfiguration(numbersOnly);
            // The active target is the type filter and the passive target is a store; a message
            // the filter refuses ends up in the passive store, as the asserts show.
            ActivePassiveExchangeConfiguration activePassive = new ActivePassiveExchangeConfiguration();
            activePassive.ExchangeName = prefix + "ap";
            activePassive.IsExternalConfig = true;
            activePassive.ActiveTarget = prefix + "numbers";
            activePassive.PassiveTarget = prefix + "store-passive";
            config.AddExchangeConfiguration(activePassive);
            MessageExchangeFactory.AddConfiguration(config);

            IMessageDeliveryTarget exchange = MessageExchangeFactory.GetExchangeTarget(prefix + "ap");
            exchange.Put(new Message(42));
            exchange.Put(new Message("not a number"));

            Assert.AreEqual(42, Store("active").Get(1)[0].PayLoad);
            Assert.AreEqual("not a number", Store("passive").Get(1)[0].PayLoad);
        }

        [Test]
        public void ClusteredExchangeRecordsTheServersItDeliveredTo()
        {
            ClusteredExchangeConfiguration clustered = new ClusteredExchangeConfiguration(prefix + "cluster", false, true, KeyGenerationStrategy.Guid);
            // Lists one server; the exchange also delivers to the local store named below.
            clustered.ServersInCluster = new string[] { "127.0.0.1" };
            clustered.DeliverToQueue = prefix + "store-local";
            config.AddExchangeConfiguration(clustered);
            MessageExchangeFactory.AddConfiguration(config);

            IMessageDeliveryTarget exchange = MessageExchangeFactory.GetExchangeTarget(prefix + "cluster");
            Message message = new Message("replicated");
            string id = exchange.Put(message);

            // The exchange records the servers on the message itself as an attribute, writing each
            // server followed by a comma, so one server yields its name plus a trailing comma.
            Assert.AreEqual("127.0.0.1,", message.GetAttribute("clusteredServersDeliveredTo").Value);
            Assert.AreEqual("replicated", Store("local").Get(id).PayLoad);
        }

        /// <summary>
        /// A target that refuses its first delivery and keeps the rest.
        /// </summary>
        private class FailsOnceTarget : IMessageDeliveryTarget
        {
            /// <summary>
            /// Counts every call to Put, whether it failed or succeeded; the reliable test expects
            /// 2 (one failure, one success).
            /// </summary>
            public int Attempts;
            /// <summary>
            /// The last message accepted; stays null until the second call.
            /// </summary>
            public Message Delivered;

            public string Put(Message message)
            {
                // The pre-increment makes the first call see 1 and throw; every later call keeps
                // the message and returns its ID.
                if (++Attempts == 1) throw new InvalidOperationException("target down");
                Delivered = message;
                return message.ID;
            }

            public string GetInfo()
            {
                return "fails once";
            }
        }

        [Test]
        public void ReliableExchangeRetriesAndThenForgetsTheDeliveredMessage()
        {
            FailsOnceTarget target = new FailsOnceTarget();
            // Delivers to "flaky" and keeps messages that failed in store-retry, with store-errors
            // as a further store. The test's waits are sized around the one-second span given
            // here.
            config.AddExchangeConfiguration(new ReliableExchangeConfiguration(prefix + "reliable", false, true, KeyGenerationStrategy.Guid,
                prefix + "flaky", prefix + "store-retry", prefix + "store-errors", 3, TimeSpan.FromSeconds(1)));
            MessageExchangeFactory.AddConfiguration(config);
            // Maps the name "flaky" to the FailsOnceTarget instance, so the reliable exchange
            // delivers to it instead of a configured exchange.
            MessageExchangeFactory.SetOverrideMessageExchange(prefix + "flaky", target);

            IMessageExchange reliable = MessageExchangeFactory.GetExchange(prefix + "reliable");
            reliable.Put(new Message("must arrive"));
            // The first attempt threw, so Count on the reliable exchange shows one waiting
            // message.
            Assert.AreEqual(1, reliable.Count, "the failed delivery waits in the retry store");

            // Polls up to 50 times at 100 ms each (about 5 seconds) until the target holds the
            // message and nothing is left waiting.
            for (int i = 0; i < 50 && (target.Delivered == null || reliable.Count > 0); i++) Thread.Sleep(100);
            Assert.AreEqual("must arrive", target.Delivered.PayLoad);
            Assert.AreEqual(0, reliable.Count, "a delivered message leaves the retry store");
            // Waiting 1.5 seconds, longer than the one-second span, leaves time for any further
            // retry; Attempts staying at 2 shows the message was not delivered twice.
            Thread.Sleep(1500);
            Assert.AreEqual(2, target.Attempts, "a delivered message is not delivered again");
            Assert.AreEqual(0, Store("errors").Count);
        }
    }
}
