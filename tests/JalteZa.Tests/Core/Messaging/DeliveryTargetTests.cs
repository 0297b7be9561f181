/*
 * Registers three delivery targets under one random prefix: a file-writer template writing into a
 * temporary folder, a console output writer and a null storage target. It checks that each one
 * takes messages. The file target writes one line per message, the console target writes the
 * payload and a newline to Console.Out, and the null target returns the ID already on the message.
 * Whatever fails, the finally block restores Console.Out and deletes the folder.
 */
using System;
using System.IO;
using JalteZa.Core.Messaging;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Messaging
{
    /// <summary>
    /// M7: delivery targets that write messages out (the mail target has the first commit's own suite).
    /// </summary>
    [TestFixture]
    public class DeliveryTargetTests
    {
        [Test]
        public void FileWriterOutputWriterAndNullStorageTakeMessages()
        {
            string prefix = "m7" + Guid.NewGuid().ToString("N").Substring(0, 10);
            string dir = Path.Combine(Path.GetTempPath(), prefix);
            Directory.CreateDirectory(dir);
            // The current console writer is kept so the finally block can put it back after
            // Console.SetOut redirects it.
            TextWriter console = Console.Out;
            try
            {
                ExchangeConfiguration config = new ExchangeConfiguration();
                config.AddExchangeConfiguration(new FileWriterConfiguration(prefix + "log-", true, true, KeyGenerationStrategy.Guid, dir, false, 100, 2));
                config.AddExchangeConfiguration(new OutputWriterConfiguration(prefix + "console", false, true, KeyGenerationStrategy.Guid, OutputWriterType.Console));
                config.AddExchangeConfiguration(new NullStorageTargetConfiguration(prefix + "null", true));
                MessageExchangeFactory.AddConfiguration(config);

                // "log-audit" resolves through the "log-" template, and the suffix "audit" gives
                // the file name read below.
                IMessageDeliveryTarget file = MessageExchangeFactory.GetExchangeTarget(prefix + "log-audit");
                file.Put(new Message("first line"));
                file.Put(new Message("second line"));
                // The file takes its name from the part after the template's dash.
                string[] lines = File.ReadAllLines(Path.Combine(dir, "audit.log"));
                CollectionAssert.AreEqual(new string[] { "first line", "second line" }, lines);

                StringWriter captured = new StringWriter();
                // Console.Out is redirected before the Put so the test can read what the console
                // target writes.
                Console.SetOut(captured);
                MessageExchangeFactory.GetExchangeTarget(prefix + "console").Put(new Message("shown"));
                Assert.AreEqual("shown" + Environment.NewLine, captured.ToString());

                Message dropped = new Message("dropped");
                dropped.ID = "kept-id";
                // The null target stores nothing but still hands back the ID set on the message.
                Assert.AreEqual("kept-id", MessageExchangeFactory.GetExchangeTarget(prefix + "null").Put(dropped));
            }
            finally
            {
                Console.SetOut(console);
                Directory.Delete(dir, true);
            }
        }
    }
}
