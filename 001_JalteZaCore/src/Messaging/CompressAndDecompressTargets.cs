/*
 * Wraps another delivery target so that messages are compressed or decompressed on their way to
 * it. Each configuration class stores one setting, the downstream queue name, under the stream key
 * "deliveryQueue". Create resolves that queue through MessageExchangeFactory and wraps the result
 * in the matching target. CompressTarget.Put rewrites the caller's message payload before
 * forwarding it. DecompressTarget.Put forwards a decompressed copy and writes the returned ID back
 * onto the caller's message. Both targets build GetInfo by appending the downstream target's own
 * info, so a chain of wrappers reports each link in turn.
 */
using System;
using System.Text;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;
using System.IO;
using JalteZa.Framework;
using JalteZa.Core.Messaging;

namespace JalteZa.Core.Messaging
{
   public class CompressTargetConfiguration:AbstractExchangeConfiguration
   {
      #region ExchangeProperties
      private string linkedQueueOne;
      public override void ReadFromStream( ObjectReadStream stream )
      {
         base.ReadFromStream( stream );
         // The key is optional: when it is absent the field keeps its current value, which is null
         // for a new instance.
         if ( stream.ContainsValue( "deliveryQueue" ) )
            linkedQueueOne = stream.GetString( "deliveryQueue" );

      }

      public override void WriteToStream( ObjectWriteStream stream )
      {
         base.WriteToStream( stream );
         // Written even when null, so a later read always finds the key.
         stream.AddValue( "deliveryQueue", linkedQueueOne );
      }
      #endregion
      [StringNotEmptyRule]
      [System.ComponentModel.TypeConverter( typeof( ExchangeNamesTypeConverter ) )]
      [PropertySheets.PropertyIndex( 3 )]
      [System.ComponentModel.Category( "Target" )]
      [ExchangeNameRule]
      [PassTemplateOnRule()]
      public string DeliverToQueue
      {
         get
         {
            return linkedQueueOne;
         }
         set
         {
            linkedQueueOne = value;
         }
      }
      public override IMessageDeliveryTarget  Create( string name ) 
      {
         if( name == null )
         {
            throw new ArgumentNullException( "name" );
         }
         // The downstream target is looked up from a queue name built from this exchange's name,
         // the requested name and DeliverToQueue, then wrapped.
         IMessageDeliveryTarget exchange = MessageExchangeFactory.GetExchangeTargetInternal( ExchangeUtils.GetTemplateQueueName( ExchangeName, name, DeliverToQueue ) );
         return new CompressTarget( exchange );
      }
      [System.ComponentModel.Category( "Global Settings" )]
      [PropertySheets.PropertyIndex( 0 )]
      public override Type ExchangeType
      {
         get
         {
            return typeof( CompressTarget );
         }
      }
      public override ExchangeHierarchy[] GetExchangeHierarchy()
      {
         // ExchangeHierarchy resolves DeliverToQueue against owner.OwningConfig.Exchanges, so
         // OwningConfig must already be set, which ExchangeConfiguration does on add, read and
         // write.
         return new ExchangeHierarchy[] { new ExchangeHierarchy( "target", this, DeliverToQueue ) };
      }
      protected override InvalidReason[] RunValidation()
      {
         // Returns null, so this class adds no validation reasons of its own.
         return null;
      }
   }
   public class CompressTarget:IMessageDeliveryTarget {
      private IMessageDeliveryTarget deliverTo;
      public CompressTarget( IMessageDeliveryTarget deliverTo ) {
         this.deliverTo = deliverTo;
      }
      #region IMessageDeliveryTarget Members

      public string Put( Message message ) {
         if( message == null )
            throw new ArgumentNullException( "message" );
         // This changes the caller's own Message instance: after Put returns, its PayLoad holds
         // the compressed form of PayloadData.
         message.PayLoad = CompressedExchangeImpl.CompressPayload( message.PayloadData );
         // The result is whatever the downstream target returns for the rewritten message.
         return  deliverTo.Put( message );
      }

      #endregion

      #region IMessageDeliveryMechanism Members

      public string GetInfo() {
         // Produces "<this exchange's name>  Deliver To:<downstream info>", and the downstream
         // part may itself contain further links.
         return MessageExchangeFactory.GetNameForExchange( this ) + "  " + Framework.Translation.Translate.This( "Deliver To" ) + ":" + deliverTo.GetInfo();
      }

      #endregion
   }

   public class DecompressTargetConfiguration:AbstractExchangeConfiguration
   {
      #region ExchangeProperties
      private string linkedQueueOne;
      public override void ReadFromStream( ObjectReadStream stream )
      {
         base.ReadFromStream( stream );
         if ( stream.ContainsValue( "deliveryQueue" ) )
            linkedQueueOne = stream.GetString( "deliveryQueue" );
      }

      public override void WriteToStream( ObjectWriteStream stream )
      {
         base.WriteToStream( stream );
         stream.AddValue( "deliveryQueue", linkedQueueOne );
      }
      #endregion
      [PropertySheets.PropertyIndex( 3 )]
      [ExchangeNameRule]
      [System.ComponentModel.TypeConverter( typeof( ExchangeNamesTypeConverter ) )]
      [StringNotEmptyRule]
      [System.ComponentModel.Category( "Target" )]
      [PassTemplateOnRule()]
      public string DeliverToQueue
      {
         get
         {
            return linkedQueueOne;
         }
         set
         {
            linkedQueueOne = value;
         }
      }
      public override IMessageDeliveryTarget  Create( string name )
      {
         if( name == null )
         {
            throw new ArgumentNullException( "name" );
         }
         IMessageDeliveryTarget exchange = MessageExchangeFactory.GetExchangeTargetInternal( ExchangeUtils.GetTemplateQueueName( ExchangeName, name, DeliverToQueue ) );
         return new DecompressTarget( exchange );
      }
      [System.ComponentModel.Category( "Global Settings" )]
      [PropertySheets.PropertyIndex( 0 )]
      public override Type ExchangeType
      {
         get
         {
            return typeof( DecompressTarget );
         }
      }
      public override ExchangeHierarchy[] GetExchangeHierarchy()
      {
         return new ExchangeHierarchy[] { new ExchangeHierarchy( "target", this, DeliverToQueue ) };
      }
      protected override InvalidReason[] RunValidation()
      {
         return null;
      }
   }
   public class DecompressTarget:IMessageDeliveryTarget {
      private IMessageDeliveryTarget deliverTo;
      public DecompressTarget( IMessageDeliveryTarget deliverTo ) {
         this.deliverTo = deliverTo;
      }
      #region IMessageDeliveryTarget Members

      public string Put( Message message ) {
         if( message == null )
            throw new ArgumentNullException( "message" );
         // The decompressed copy is delivered; the caller's message takes the ID it got.
         Message decompressed = CompressedExchangeImpl.DecompressMessages(new Message[1]{message})[0];
         // Unlike CompressTarget, the caller's payload is left unchanged; only its ID is updated.
         message.ID = deliverTo.Put(decompressed);
         return message.ID;
      }



      /// <summary>
      /// Inflates a deflate-compressed byte array with SharpZipLib's InflaterInputStream and
      /// returns the output as a new array.
      /// </summary>
      public byte[] Decompress( byte[] bytes )
      {
         Stream decompressedStream = new InflaterInputStream( new MemoryStream( bytes ) );
         MemoryStream ms = new MemoryStream();
         int totalSize = 0;
         byte[] tempBytes = new byte[4096];
         // Reads chunks of up to 4096 bytes until Read returns 0, which marks the end of the
         // inflated data; a 10000-byte result is read as 4096, 4096 and 1808.
         while ( true )
         {
            int read = decompressedStream.Read( tempBytes, 0, tempBytes.Length );
            if ( read > 0 )
            {
               totalSize += read;
               ms.Write( tempBytes, 0, read );

            }
            else
            {
               break;
            }
         }
         decompressedStream.Close();
         // ToArray copies only the bytes written, not the spare capacity of the MemoryStream.
         return ms.ToArray();
      }



      #endregion
      #region IMessageDeliveryMechanism Members

      public string GetInfo() {
         return MessageExchangeFactory.GetNameForExchange( this ) + "  " + Framework.Translation.Translate.This( "Deliver To" ) + ":" + deliverTo.GetInfo();
      }

      #endregion
   }
}
