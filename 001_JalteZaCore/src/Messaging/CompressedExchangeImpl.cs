using System;
using JalteZa.Framework;
using JalteZa.Framework.Translation;
using System.IO;

namespace JalteZa.Core.Messaging
{
	/// <summary>
	/// Payloads are compressed on the way in and decompressed on every Get or Pop, so the target
	/// only ever holds compressed data.
	/// </summary>
	public class CompressedExchangeImpl : Filter
	{
		public CompressedExchangeImpl(IMessageDeliveryTarget deliverTo) : base(deliverTo)
		{		}

		public override string GetInfo()
		{
			return MessageExchangeFactory.GetNameForExchange(this) + "  " + Translate.This("Deliver To") + ":" + this.DeliverTo.GetInfo();
		}

		public override string Put(Message message)
		{
			if ( message == null) throw new ArgumentNullException( "message");

			// Changes the caller's Message object in place; after Put its PayLoad holds the
			// compressed bytes.
			message.PayLoad = CompressPayload(message.PayloadData);

			return base.Put(message);
		}

		#region Decompressions methods
		public override Message[] Get(int count)
		{
			return DecompressMessages(base.Get (count));
		}

		public override Message[] Get(int count, string attributeToOrderBy, MessageExchangeOrder order)
		{
			return DecompressMessages(base.Get (count, attributeToOrderBy, order));
		}

		public override Message Get(string ID)
		{
			return DecompressMessages( new Message[]{ base.Get(ID) } )[0];
		}

		public override Message[] Get(ExchangeAttributeQuery[] attributes, MessageQueryType queryType)
		{
			return DecompressMessages(base.Get (attributes, queryType));
		}

		public override Message Pop()
		{
			return DecompressMessages( new Message[]{ base.Pop() } )[0];
		}

		public override Message Pop(string ID)
		{
			return DecompressMessages( new Message[]{ base.Pop(ID) } )[0];
		}

		public override Message[] Pop(int count)
		{
			return DecompressMessages(base.Pop (count));
		}

		public override Message[] Get(int count, ExchangeAttributeQuery[] attributes, MessageQueryType queryType, string attributeToOrderBy, MessageExchangeOrder order)
		{
			return DecompressMessages(base.Get (count, attributes, queryType, attributeToOrderBy, order));
		}

		/// <summary>
		/// Replaces each message in the array by a decompressed copy, so a store that hands out its
		/// own message objects keeps the compressed ones; every PayLoad must be the byte[] that
		/// CompressPayload wrote. Null entries (nothing found) stay null.
		/// </summary>
		public static Message[] DecompressMessages( Message[] messages )
		{
			for( int i = 0; i < messages.Length; i++ )
			{
				Message m = messages[i];
				if ( m != null ) messages[i] = new Message( m.ID, DecompressPayload((byte[])m.PayLoad), m.Attributes, m.DatePosted );
			}
			return messages;
		}

		#endregion

		/// <summary>
		/// Stores the bytes as one entry named "data" in a zip archive held in memory. A message
		/// without payload stays without.
		/// </summary>
		public static byte[] CompressPayload( byte[] payloadData)
		{
			if ( payloadData == null ) return null;
			ZipArchiveMap archiveMap = new ZipArchiveMap();
			archiveMap.Put("data", payloadData);

			MemoryStream ms = new MemoryStream();
			archiveMap.Save(ms);
			return ms.ToArray();
		}

		public static byte[] DecompressPayload( byte[] compressedPayloadData)
		{
			if ( compressedPayloadData == null ) return null;
			MemoryStream ms = new MemoryStream(compressedPayloadData);
			ZipArchiveMap archiveMap = new ZipArchiveMap( ms );
			// Reads the first entry whatever its name, so an archive with no entries throws here.
			return archiveMap.Get( archiveMap.Names[0]);
		}
	}
}
