/*
 * Writes three messages through a file exchange into a temporary directory, one file each. It then
 * registers an empty configuration, so the factory builds a new exchange instance that reads the
 * directory again. The reopened exchange must pop the messages in the order they were put and keep
 * their attributes.
 */
using System;
using System.IO;
using System.Threading;
using JalteZa.Core.Messaging;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Messaging
{
    /// <summary>
    /// M3: the file exchange keeps messages in a directory, across a new factory lookup.
    /// </summary>
    [TestFixture]
    public class FileExchangeTests
    {
        [Test]
        public void MessagesPutIntoADirectoryComeOutInOrderThroughANewExchange()
        {
            string dir = Path.Combine(Path.GetTempPath(), "m3files" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                string name = "m3file" + Guid.NewGuid().ToString("N");
                ExchangeConfiguration config = new ExchangeConfiguration();
                config.AddExchangeConfiguration(new FileExchangeConfiguration(name, false, true, KeyGenerationStrategy.Guid, dir));
                MessageExchangeFactory.AddConfiguration(config);

                IMessageExchange exchange = MessageExchangeFactory.GetExchange(name);
                foreach (string payload in new string[] { "first", "second", "third" })
                {
                    exchange.Put(new Message(payload, new ExchangeAttribute("kind", "text")));
                    // The pause keeps the three writes apart in time, and the order checked after
                    // reopening follows the put order.
                    Thread.Sleep(20);
                }
                // One file per message is expected in the directory.
                Assert.AreEqual(3, Directory.GetFiles(dir).Length);

                // A new configuration drops the cached exchange: the next lookup reads the directory afresh.
                MessageExchangeFactory.AddConfiguration(new ExchangeConfiguration());
                IMessageExchange reopened = MessageExchangeFactory.GetExchange(name);
                // AreNotSame shows that the counts below come from a new instance reading the
                // files, not from the first exchange's state.
                Assert.AreNotSame(exchange, reopened);
                Assert.AreEqual(3, reopened.Count);
                Assert.AreEqual("first", reopened.Pop().PayLoad);
                // Pop(2) takes the next two messages in order, which leaves the exchange empty.
                Message[] rest = reopened.Pop(2);
                Assert.AreEqual("second", rest[0].PayLoad);
                Assert.AreEqual("third", rest[1].PayLoad);
                Assert.AreEqual("text", rest[1].GetAttribute("kind").Value);
                Assert.AreEqual(0, reopened.Count);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
