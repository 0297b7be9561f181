/*
 * Checks that a thread-local memory exchange answers attribute queries and ordered reads for the
 * thread that put the messages. Another thread reading the same exchange object sees a count of
 * zero.
 */
using System;
using System.Threading;
using JalteZa.Core.Messaging;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Messaging
{
    /// <summary>
    /// M2: the thread-local memory exchange (the in-memory exchange has the first commit's own suite).
    /// </summary>
    [TestFixture]
    public class MemoryExchangeTests
    {
        [Test]
        public void ThreadLocalExchangeKeepsEachThreadsMessages()
        {
            string name = "m2threadlocal" + Guid.NewGuid().ToString("N");
            ExchangeConfiguration config = new ExchangeConfiguration();
            config.AddExchangeConfiguration(new ThreadLocalMemoryExchangeConfiguration(name, false, true, KeyGenerationStrategy.Guid));
            MessageExchangeFactory.AddConfiguration(config);
            IMessageExchange exchange = MessageExchangeFactory.GetExchange(name);
            Assert.IsInstanceOf(typeof(ThreadLocalMemoryExchangeImpl), exchange);

            // Only "high" has a priority above 5, and "none" has no priority attribute at all, so
            // the GreaterThan query below returns one message.
            string low = exchange.Put(new Message("low", new ExchangeAttribute("priority", 1)));
            string high = exchange.Put(new Message("high", new ExchangeAttribute("priority", 9)));
            exchange.Put(new Message("none"));

            Message[] withPriority = exchange.Get(new ExchangeAttributeQuery[] { new ExchangeAttributeQuery("priority", 5, MessageQueryAttributeQueryType.GreaterThan) }, MessageQueryType.All);
            Assert.AreEqual(1, withPriority.Length);
            Assert.AreEqual(high, withPriority[0].ID);
            // Ordering by "priority" descending puts 9 ahead of 1, so the first of one result is
            // "high".
            Assert.AreEqual("high", exchange.Get(1, "priority", MessageExchangeOrder.Decending)[0].PayLoad);

            // The value -1 stays if the other thread never ran, and Join makes its write visible
            // before the assert.
            long otherThreadCount = -1;
            Thread other = new Thread(delegate() { otherThreadCount = exchange.Count; });
            other.Start();
            other.Join();
            Assert.AreEqual(0, otherThreadCount, "another thread sees none of this thread's messages");

            // After "low" is popped and "high" is removed, only "none" is left.
            Assert.AreEqual("low", exchange.Pop(low).PayLoad);
            exchange.Remove(high);
            Assert.AreEqual(1, exchange.Count);
        }
    }
}
