/*
 * Checks leases on transactional exchanges. A lease past its timeout gives the message back and
 * can no longer be released. ConsumeAndPost replaces a leased message with a new one, either in
 * the same exchange or in a named one. Count leaves leased messages out. Three tests use a
 * transactional file exchange built by FileExchange in a fresh temporary folder that their finally
 * blocks delete; one uses a dual exchange over in-memory stores.
 */
using System;
using System.IO;
using System.Threading;
using JalteZa.Core.Messaging;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Messaging
{
    /// <summary>
    /// M4: leases on the transactional exchanges (the lease contract itself has the first commit's suites).
    /// </summary>
    [TestFixture]
    public class TransactionalExchangeTests
    {
        [Test]
        public void AnExpiredLeaseGivesTheMessageBack()
        {
            // FileExchange creates this folder, and the finally block deletes it.
            string dir = Path.Combine(Path.GetTempPath(), "m4lease" + Guid.NewGuid().ToString("N"));
            try
            {
                // A 100 ms lease timeout can be outlasted with a short sleep.
                ITransactionalMessageExchange exchange = FileExchange(dir, TimeSpan.FromMilliseconds(100));

                string id = exchange.Put(new Message("work item"));
                string lease = exchange.Lease(id);
                // While the lease is held, Contains does not see the message.
                Assert.IsFalse(exchange.Contains(id), "a leased message is hidden");

                // 300 ms is three times the lease timeout.
                Thread.Sleep(300);
                // Releasing looks the lease up, which sweeps the expired one.
                try
                {
                    exchange.ReleaseLease(lease);
                    Assert.Fail("an expired lease can still be released");
                }
                catch (ArgumentOutOfRangeException) { }
                // Once the expired lease is swept, the message is visible and readable again.
                Assert.IsTrue(exchange.Contains(id), "the message is back once its lease expired");
                Assert.AreEqual("work item", exchange.Get(id).PayLoad);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Test]
        public void DualExchangeConsumesALeaseAndPostsToTheNamedExchange()
        {
            string prefix = "m4dual" + Guid.NewGuid().ToString("N");
            ExchangeConfiguration config = new ExchangeConfiguration();
            config.AddExchangeConfiguration(new InMemoryExchangeConfiguration(prefix + "work", false, false, KeyGenerationStrategy.Guid));
            config.AddExchangeConfiguration(new InMemoryExchangeConfiguration(prefix + "leases", false, false, KeyGenerationStrategy.Guid));
            config.AddExchangeConfiguration(new InMemoryExchangeConfiguration(prefix + "done", false, true, KeyGenerationStrategy.Guid));
            // The dual exchange takes the prefix itself as its name and is built over the work and
            // leases stores passed to it.
            DualTransactionalExchangeConfig dual = new DualTransactionalExchangeConfig(prefix, prefix + "work", prefix + "leases");
            dual.IsExternalConfig = true;
            config.AddExchangeConfiguration(dual);
            MessageExchangeFactory.AddConfiguration(config);
            // The exchange is fetched as transactional so the lease calls below are available.
            ITransactionalMessageExchange exchange = MessageExchangeFactory.GetTransactionalExchange(prefix);

            string id = exchange.Put(new Message("order"));
            // GetAndLease returns the message and its lease ID in one call, after which the
            // message no longer counts.
            LeasedMessage leased = exchange.GetAndLease(id);
            Assert.AreEqual("order", leased.Message.PayLoad);
            Assert.AreEqual(0, exchange.Count);

            // Consuming the lease removes "order" for good, and "shipped" goes into the named
            // "done" exchange, not this one.
            exchange.ConsumeAndPost(leased.LeaseID, new Message("shipped"), prefix + "done");

            Assert.AreEqual(0, exchange.Count, "the consumed message does not come back");
            // Get(10) reads up to ten messages, and exactly one shows the post happened once.
            Message[] done = MessageExchangeFactory.GetExchange(prefix + "done").Get(10);
            Assert.AreEqual(1, done.Length);
            Assert.AreEqual("shipped", done[0].PayLoad);
        }

        [Test]
        public void ConsumeAndPostPutsTheNewMessageInPlaceOfTheLeasedOne()
        {
            string dir = Path.Combine(Path.GetTempPath(), "m4post" + Guid.NewGuid().ToString("N"));
            try
            {
                ITransactionalMessageExchange exchange = FileExchange(dir, TimeSpan.FromMinutes(1));
                string id = exchange.Put(new Message("order"));

                // With no target name, the new message goes into the same exchange: the old ID is
                // gone and the list holds one new ID.
                exchange.ConsumeAndPost(exchange.Lease(id), new Message("shipped"));

                Assert.IsFalse(exchange.Contains(id), "the leased message is consumed");
                Assert.AreEqual(1, exchange.List.Length);
                // List returns IDs, and the only one left holds "shipped".
                Assert.AreEqual("shipped", exchange.Get(exchange.List[0]).PayLoad);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Test]
        public void CountLeavesOutLeasedMessages()
        {
            string dir = Path.Combine(Path.GetTempPath(), "m4count" + Guid.NewGuid().ToString("N"));
            try
            {
                ITransactionalMessageExchange exchange = FileExchange(dir, TimeSpan.FromMinutes(1));
                string first = exchange.Put(new Message("first"));
                string second = exchange.Put(new Message("second"));
                Assert.AreEqual(2, exchange.Count);

                // Both messages are leased, which drops the count to 0, and releasing one lease
                // brings that message back into the count.
                string lease = exchange.Lease(first);
                exchange.Lease(second);
                Assert.AreEqual(0, exchange.Count, "both messages are leased");
                exchange.ReleaseLease(lease);
                Assert.AreEqual(1, exchange.Count, "a released message counts again");
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        /// <summary>A transactional file exchange in a new folder, with the given lease timeout.</summary>
        private static ITransactionalMessageExchange FileExchange(string dir, TimeSpan leaseTimeout)
        {
            // Each call registers a configuration under a fresh name, so tests never share an
            // exchange in the process-wide factory.
            Directory.CreateDirectory(dir);
            string name = "m4file" + Guid.NewGuid().ToString("N");
            ExchangeConfiguration config = new ExchangeConfiguration();
            // The given timeout is how long a lease lasts before it can be swept and its message
            // returned.
            config.AddExchangeConfiguration(new TransactionalFileExchangeConfiguration(name, false, true, KeyGenerationStrategy.Guid, dir, leaseTimeout));
            MessageExchangeFactory.AddConfiguration(config);
            return MessageExchangeFactory.GetTransactionalExchange(name);
        }
    }
}
