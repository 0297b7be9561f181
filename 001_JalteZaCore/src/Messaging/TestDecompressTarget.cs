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
            string name = "onesec"+ (++counter);
            ExchangeConfiguration config = new ExchangeConfiguration();
            config.AddExchangeConfiguration( new DecompressTargetConfiguration() );
            MessageExchangeFactory.AddConfiguration( config );
            return MessageExchangeFactory.GetExchangeInternal(name);
         }
      }

      private static int counter = 0;
   }
}
