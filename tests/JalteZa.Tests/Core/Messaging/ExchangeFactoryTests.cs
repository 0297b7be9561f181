/*
 * Checks how the factory resolves names and how configurations persist. The first test registers
 * an internal template store and a visible alias template over it, then resolves a concrete name
 * through the alias. It also checks which templates ListConfigurations reports for each flag, and
 * that an internal name or a bare template name throws CouldNotCreateExchangeException. The second
 * test writes an ExchangeConfiguration through ObjectStorage into a memory stream, reads it back,
 * and compares its name, evaluation order and member settings.
 */
using System;
using System.IO;
using JalteZa.Core.Messaging;
using JalteZa.Framework;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Messaging
{
    /// <summary>
    /// M1: exchange configurations are registered with the factory and exchanges resolved by name.
    /// </summary>
    [TestFixture]
    public class ExchangeFactoryTests
    {
        [Test]
        public void TemplatesAliasesVisibilityAndListingResolveByName()
        {
            // Eight GUID characters keep the names unique within the process-wide factory.
            string prefix = "m1" + Guid.NewGuid().ToString("N").Substring(0, 8);
            ExchangeConfiguration config = new ExchangeConfiguration();
            // This is the internal template of the pair: outside callers cannot get it, and
            // ListConfigurations(true) leaves it out, as the asserts below require.
            config.AddExchangeConfiguration(new InMemoryExchangeConfiguration(prefix + "store-", true, false, KeyGenerationStrategy.Guid));
            config.AddExchangeConfiguration(new AliasConfiguration(prefix + "public-", true, true, KeyGenerationStrategy.Guid, prefix + "store-"));
            MessageExchangeFactory.AddConfiguration(config);

            // The alias template passes its suffix on to the internal store template.
            string id = MessageExchangeFactory.GetExchangeTarget(prefix + "public-orders").Put(new Message("order 1"));
            // The Get also goes through the alias, so the Put and the Get reach the same stored
            // message.
            Message stored = MessageExchangeFactory.GetExchange(prefix + "public-orders").Get(id);
            Assert.AreEqual("order 1", stored.PayLoad);

            // ListConfigurations(true) lists only what outside callers may see, while false also
            // lists internal templates.
            CollectionAssert.Contains(MessageExchangeFactory.ListConfigurations(true), prefix + "public-");
            CollectionAssert.DoesNotContain(MessageExchangeFactory.ListConfigurations(true), prefix + "store-");
            CollectionAssert.Contains(MessageExchangeFactory.ListConfigurations(false), prefix + "store-");

            try
            {
                // "store-orders2" is a concrete name under the internal template, so resolving it
                // directly must throw.
                MessageExchangeFactory.GetExchange(prefix + "store-orders2");
                Assert.Fail("an internal-only exchange was handed out to an outside caller");
            }
            catch (CouldNotCreateExchangeException) { }
            try
            {
                // A template name with no suffix names no exchange, so it must not resolve.
                MessageExchangeFactory.GetExchange(prefix + "public-");
                Assert.Fail("a bare template name was resolved");
            }
            catch (CouldNotCreateExchangeException) { }
        }

        [Test]
        public void ConfigurationIsSavedAndReloaded()
        {
            ExchangeConfiguration config = new ExchangeConfiguration();
            config.ConfigurationName = "saved";
            config.EvaluationOrder = 4;
            config.AddExchangeConfiguration(new InMemoryExchangeConfiguration("m1saved-", true, true, KeyGenerationStrategy.Sequence));
            config.AddExchangeConfiguration(new AliasConfiguration("m1savedalias", false, true, KeyGenerationStrategy.Guid, "m1saved-x"));

            MemoryStream ms = new MemoryStream();
            new ObjectStorage().Serialize(config, ms);
            // The bytes are copied into a new stream so the read starts at position 0 of a
            // separate stream instead of the written one's end.
            ExchangeConfiguration loaded = (ExchangeConfiguration)new ObjectStorage().Deserialize(new MemoryStream(ms.ToArray()));

            Assert.AreEqual("saved", loaded.ConfigurationName);
            Assert.AreEqual(4, loaded.EvaluationOrder);
            // The template and alias settings are read back by their names from the loaded
            // configuration.
            AbstractExchangeConfiguration memory = loaded.GetConfiguration("m1saved-");
            Assert.IsInstanceOf(typeof(InMemoryExchangeConfiguration), memory);
            Assert.IsTrue(memory.IsTemplateConfiguration);
            Assert.AreEqual(KeyGenerationStrategy.Sequence, memory.MessageKeyGenerationStrategy);
            Assert.AreEqual("m1saved-x", ((AliasConfiguration)loaded.GetConfiguration("m1savedalias")).DeliverToQueue);
        }
    }
}
