/*
 * NUnit fixture that runs the shared MessageDeliveryTargetTests against a chain in which a
 * compress target feeds a decompress target, which feeds an in-memory exchange.
 */
using NUnit.Framework;
using JalteZa.Framework.Loader;

namespace JalteZa.Core.Messaging
{
   [TestFixture]
   public class TestDecompressTarget:MessageDeliveryTargetTests
   {
      public override IMessageDeliveryTarget DeliveryTarget
      {
         get
         {
            LoaderBaseClass.InitializeLoader();
            // The counter gives each access a distinct base name, and the decompress exchange's
            // name is derived from it.
            string name = "decompressonesec"+ (++counter);
            ExchangeConfiguration config = new ExchangeConfiguration();
            // The decompress target takes what a compress target sends it.
            CompressTargetConfiguration compress = new CompressTargetConfiguration();
            compress.ExchangeName = name;
            // This points at the decompress exchange defined just below, whose name is the same
            // base name plus "decompress".
            compress.DeliverToQueue = name + "decompress";
            DecompressTargetConfiguration decompress = new DecompressTargetConfiguration();
            decompress.ExchangeName = name + "decompress";
            // The in-memory exchange receives messages only after both the compress and the
            // decompress step.
            decompress.DeliverToQueue = "internalTemplate-decompress";
            config.AddExchangeConfiguration( new InMemoryExchangeConfiguration( "internalTemplate-", true, false, KeyGenerationStrategy.Guid ) );
            config.AddExchangeConfiguration( compress );
            config.AddExchangeConfiguration( decompress );
            MessageExchangeFactory.AddConfiguration( config );
            // The returned target is the head of the chain, the compress target.
            return MessageExchangeFactory.GetExchangeTargetInternal(name);
         }
      }

      private static int counter = 0;
   }
}
