using System;
using System.IO;
using JalteZa.Framework.Loader;
using NUnit.Framework;

namespace JalteZa.Core.Messaging
{
    /// <summary>
    /// Runs the shared transactional exchange tests against a file exchange in the user's temp
    /// directory.
    /// </summary>
    [TestFixture]
    public class TestTransactionalFileExchangeImpl : TestTransactionalMessageExchange
    {
        /// <summary>
        /// Each access gets a new number, so every exchange registered in this process has a
        /// distinct name.
        /// </summary>
        private static int counter = 0;

        #region TransactionalMessageExchange

        public override ITransactionalMessageExchange TransactionalMessageExchange
        {
            get
            {
                LoaderBaseClass.InitializeLoader();
                ExchangeConfiguration config = new ExchangeConfiguration();
                config.AddExchangeConfiguration(new InMemoryExchangeConfiguration("internalTemplate-", true, false, KeyGenerationStrategy.Guid));
                config.AddExchangeConfiguration(new NullStorageTargetConfiguration("null", true));


                // Lock and message files left by earlier tests are deleted so the new exchange
                // starts empty. The directory is this test process's own.
                string tempDir = Path.Combine(Path.GetTempPath(), "TestTransactionalFileExchangeImpl" + System.Diagnostics.Process.GetCurrentProcess().Id);
                Directory.CreateDirectory(tempDir);
                foreach (string file in Directory.GetFiles(tempDir, "*.lock"))
                    File.Delete(file);
                foreach (string file in Directory.GetFiles(tempDir, "*.lbemsg2"))
                    File.Delete(file);

                string name = "fileonesec" + (++counter).ToString();

                // The 5 s lease timeout outlasts the calls of each test; none waits for a lease to expire.
                TransactionalFileExchangeConfiguration c = new TransactionalFileExchangeConfiguration(name, false, true, KeyGenerationStrategy.Guid, tempDir, new TimeSpan(0, 0, 0, 5, 0));
                config.AddExchangeConfiguration(c);
                MessageExchangeFactory.AddConfiguration(config);
                // The configuration has to be added to the factory before GetExchange can resolve
                // the name.
                return (MessageExchangeFactory.GetExchange(name) as TransactionalFileExchangeImpl);
            }
        }
        #endregion

    }
}
