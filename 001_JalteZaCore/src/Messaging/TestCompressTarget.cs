/*
 * NUnit fixture that runs the shared MessageDeliveryTargetTests against a compress target that
 * forwards to an in-memory exchange configured with the "internalTemplate-" prefix.
 */
using NUnit.Framework;
using JalteZa.Framework.Loader;

namespace JalteZa.Core.Messaging
{
   [TestFixture]
   public class TestCompressTarget:MessageDeliveryTargetTests
   {
      public override IMessageDeliveryTarget DeliveryTarget
      {
         get
         {
            LoaderBaseClass.InitializeLoader();
            // The static counter gives each access a new exchange name, such as compressonesec1
            // and then compressonesec2, so configurations added to the factory don't collide.
            string name = "compressonesec"+ (++counter);
            ExchangeConfiguration config = new ExchangeConfiguration();
            CompressTargetConfiguration compress = new CompressTargetConfiguration();
            compress.ExchangeName = name;
            // The downstream name starts with the "internalTemplate-" prefix given to the
            // in-memory configuration below.
            compress.DeliverToQueue = "internalTemplate-compress";
            config.AddExchangeConfiguration( new InMemoryExchangeConfiguration( "internalTemplate-", true, false, KeyGenerationStrategy.Guid ) );
            config.AddExchangeConfiguration( compress );
            MessageExchangeFactory.AddConfiguration( config );
            return MessageExchangeFactory.GetExchangeTargetInternal(name);
         }
      }

      private static int counter = 0;
   }
}
