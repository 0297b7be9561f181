/*
 * Checks that Log filters messages by level and posts them to the "loggingBus" NotificationBus,
 * that Log's static plugin receives messages, and that Translate looks strings up through its
 * plugin. Log.LoggingLevel, Log.Plugin and Translate.Plugin are static, so each test that changes
 * one restores it in finally to keep the other tests unaffected.
 */
using System;
using System.Collections.Generic;
using JalteZa.Framework;
using JalteZa.Framework.Translation;
using NUnit.Framework;

namespace JalteZa.Tests.Framework
{
    [TestFixture]
    public class LoggingAndTranslationTests
    {
        private class BusListener : NotificationListener
        {
            public readonly List<LoggingDataMessage> Messages = new List<LoggingDataMessage>();

            public void Notify(string busName, object data)
            {
                LoggingDataMessage message = data as LoggingDataMessage;
                // The bus is shared by the whole process, so only this fixture's category is kept.
                // Any other logging would otherwise change the counts.
                if (busName == "loggingBus" && message != null && message.LogCategory == "LoggingTests")
                    Messages.Add(message);
            }
        }

        private class RecordingPlugin : ILogPlugin
        {
            public readonly List<string> Messages = new List<string>();

            /// <summary>
            /// Returns false, yet the test still expects every message to reach OnLogMessage.
            /// </summary>
            public bool IsLevelEnabled(LogSeverity severity) { return false; }

            public bool OnLogMessage(object source, string message, Exception ex, LogSeverity severity)
            {
                // Each record is "Severity:message", for example "Debug:step 1".
                Messages.Add(severity + ":" + message);
                return true;
            }
        }

        private class GermanPlugin : AbstractTranslationPlugin
        {
            public override string TranslateString(string from)
            {
                // Returning null leaves a string untranslated, which is why "World" comes back as
                // it is.
                return from == "Hello" ? "Hallo" : null;
            }
        }

        [Test]
        public void MessagesAtTheLoggingLevelReachTheBusListener()
        {
            BusListener listener = new BusListener();
            NotificationBus.GetInstance("loggingBus").AddListener(listener);
            LogSeverity oldLevel = Log.LoggingLevel;
            try
            {
                // At level Warn the Info message is dropped while Warn and Error pass, which gives
                // two messages in order.
                Log.LoggingLevel = LogSeverity.Warn;
                Log log = new Log("LoggingTests");
                log.LogInfo(this, "not wanted");
                log.LogWarn(this, "disk almost full");
                log.LogError(this, "disk full");

                Assert.AreEqual(2, listener.Messages.Count);
                Assert.AreEqual(LogSeverity.Warn, listener.Messages[0].Level);
                Assert.AreEqual("disk almost full", listener.Messages[0].Message);
                Assert.AreEqual(LogSeverity.Error, listener.Messages[1].Level);
            }
            finally
            {
                Log.LoggingLevel = oldLevel;
            }
        }

        [Test]
        public void PluginGetsEveryMessage()
        {
            RecordingPlugin plugin = new RecordingPlugin();
            Log.Plugin = plugin;
            try
            {
                // The category comes from a Type here, whereas the level test uses a category
                // string.
                Log log = new Log(typeof(LoggingAndTranslationTests));
                log.LogDebug(this, "step 1");
                log.LogFatal(this, "stopped");
                Assert.AreEqual(new string[] { "Debug:step 1", "Fatal:stopped" }, plugin.Messages.ToArray());
            }
            finally
            {
                Log.Plugin = null;
            }
        }

        [Test]
        public void StringsAreTranslatedByThePlugin()
        {
            Assert.AreEqual("Hello", Translate.This("Hello"));
            // Constructing the plugin is enough to make Translate use it. It is never assigned
            // here, yet translations appear, and it is cleared in finally.
            new GermanPlugin();
            try
            {
                Assert.AreEqual("Hallo", Translate.This("Hello"));
                // The same lookup is also available as an extension method on string.
                Assert.AreEqual("Hallo", "Hello".This());
                Assert.AreEqual(new string[] { "Hallo", "World" }, Translate.Them("Hello", "World"));
            }
            finally
            {
                Translate.Plugin = null;
            }
        }
    }
}
