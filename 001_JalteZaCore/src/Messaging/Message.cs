/*
 * Wraps a payload object with an ID, a post date and a list of key/value exchange attributes, and
 * holds the payload either as an object or as bytes, converting between them only when needed. The
 * payload is encoded with the binary formatter, ObjectStorage or XML according to a recorded data
 * type. The object's full type name is stored as an attribute so XML can be read back.
 * SaveToStream writes a payload-free header copy and the full message as two sections through
 * StreamMap, which puts a fixed 1000-byte ASCII table of section lengths in front.
 * GetHeaderFromStream and GetFromStream read the first or second section back through a binder
 * that limits which types may be created.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Xml.Serialization;
using JalteZa.Framework;
using JalteZa.Framework.Utilities;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Messaging {
   /// <summary>
   /// Serialization goes through GetObjectData and the matching constructor, so only the ID, post
   /// date, attributes, payload bytes and data type are written; the payload object itself is never
   /// written directly.
   /// </summary>
   [Serializable]
   public sealed class Message:ISerializable {
      #region static instance constants
      /// <summary>
      /// Attribute keys used by the class itself; DATE_POSTED is not kept in the list but is
      /// answered by GetAttribute from the date field.
      /// </summary>
      public static string DATE_POSTED = "DatePosted";
      public static string EXPIRATION_DATE = "ExpirationDate";
      public static string PAYLOAD_TYPE = "DataTypeOfPayload";
      public static string PAYLOAD_SIZE = "SizeOfPayload";
      #endregion

      /// <summary>
      /// Chooses the codec for payLoadData in both directions; SetPayloadType sets it from the
      /// payload's kind, or the forceXML constructor sets it to XML after the chained constructor
      /// has run.
      /// </summary>
      private MessageDataType payloadtype;
      /// <summary>
      /// Object form of the payload; it is null while only payLoadData holds the payload, for
      /// example right after deserialization.
      /// </summary>
      private object payLoad;

      public Message() { }
      /// <summary>
      /// create a message and generates a new ID for it
      /// </summary>
      /// <param name="payLoad"></param>
      public Message( object payLoad ) {
         this.payLoad = payLoad;
         SetPayloadType();
      }
      /// <summary>
      /// create a message and generates a new ID for it
      /// </summary>
      /// <param name="payLoad"></param>
      public Message( object payLoad, params ExchangeAttribute[] attributes ) {
         this.payLoad = payLoad;
         if ( attributes != null )
            this.attributes = attributes;
         SetPayloadType();
      }
      public Message( string iD, object payLoad, ExchangeAttribute[] attributes, bool forceXML )
         : this( iD, payLoad, attributes ) {
         // This runs after the chained constructor's SetPayloadType, so it overrides the Storable
         // or Serializable choice and CreatePayloadData then encodes with XmlSerializer.
         if ( forceXML )
            payloadtype = MessageDataType.XML;
      }
      public Message( string iD, object payLoad, ExchangeAttribute[] attributes ) {
         this.iD = iD;
         // Assigns through the property, so a payload that is neither serializable nor IStorable
         // throws here.
         this.PayLoad = payLoad;
         if ( attributes != null )
            this.attributes = attributes;
         SetPayloadType();
      }
      public Message( string iD, object payLoad, ExchangeAttribute[] attributes, DateTime datePostedDate )
         : this( iD, payLoad, attributes ) {
         this.datePosted = datePostedDate;
      }
      /// <summary>
      /// Builds a message from already-encoded bytes; payLoad stays null, so SetPayloadType leaves
      /// payloadtype unchanged and adds no type attribute.
      /// </summary>
      internal Message( string iD, byte[] payLoadData, ExchangeAttribute[] attributes ) {
         this.iD = iD;
         this.payLoadData = payLoadData;
         if ( attributes != null )
            this.attributes = attributes;
         SetPayloadType();
      }
      internal Message( string iD, byte[] payLoadData, ExchangeAttribute[] attributes, DateTime datePosted )
         : this( iD, payLoadData, attributes ) {
         this.datePosted = datePosted;
      }
      public string ID {
         get { return iD; }
         set { iD = value; }
      }
      private string iD;

      public DateTime DatePosted {
         get {
            return datePosted;
         }
      }

      /// <summary>
      /// Set when the message is constructed; the ISerializable constructor replaces it with the
      /// stored date.
      /// </summary>
      private DateTime datePosted = DateTime.Now;

      public Object PayLoad {
         get {
            // Decodes on the first read, then drops the bytes so the object becomes the only copy;
            // from here on IsDeserialized is true.
            if ( payLoad == null && payLoadData != null ) {
               if ( payloadtype == MessageDataType.Serializable ) {
                  BinaryFormatter formatter = new BinaryFormatter();
                  this.payLoad = formatter.Deserialize( new MemoryStream( payLoadData ) );
               }
               else if ( payloadtype == MessageDataType.Storable ) {
                  ObjectStorage store = new ObjectStorage();
                  this.payLoad = store.Deserialize( new MemoryStream( payLoadData ) );
               } else if (payloadtype == MessageDataType.XML) {
                  // XML bytes carry no type information, so the type is looked up from the
                  // PAYLOAD_TYPE attribute that SetPayloadType wrote when the object was set.
                  Type type = TypeUtilities.FindTypeByFullName( GetAttribute( Message.PAYLOAD_TYPE ).Value.ToString() );
                  if ( type == null )
                     throw new Exception( Framework.Translation.Translate.This("could not find type") + " " + type );
                  XmlSerializer ser = new XmlSerializer( type );
                  this.payLoad = ser.Deserialize( new MemoryStream( payLoadData ) );
               }
               payLoadData = null;
            }
            return payLoad;
         }
         set {
            // Null is accepted and empties the object form; a class without [Serializable] that
            // does not implement IStorable throws.
            if ( value != null && !( value.GetType().IsSerializable || value is IStorable ) )
               throw new Exception( Framework.Translation.Translate.This("value must be serializable or IStorable") );
            payLoad = value;
            SetPayloadType();
            // Clears old bytes so the next PayloadData read or serialization encodes the new
            // object.
            payLoadData = null;
         }
      }

      private void SetPayloadType() {
         if ( payLoad != null ) {
            // IStorable is checked first, so a type that is both serializable and IStorable is
            // encoded with ObjectStorage.
            if ( payLoad is IStorable ) {
               payloadtype = MessageDataType.Storable;
            }
            else {
               payloadtype = MessageDataType.Serializable;
            }
            SetAttribute( Message.PAYLOAD_TYPE, payLoad.GetType().FullName );
         }
      }

      /// <summary>
      /// has this message been deserialized and not detached from the lease?
      /// </summary>
      public bool IsDeserialized {
         get {
            return !( payLoad == null );
         }
      }
      /// <summary>
      /// is the inner payload empty
      /// </summary>
      public bool IsEmpty {
         get {
            // Unlike IsDeserialized, this counts a payload held only as bytes as present.
            return payLoad == null && this.payLoadData == null;
         }
      }

      /// <summary>
      /// the expiration date of this message, default is no expiration date
      /// </summary>
      public Nullable<DateTime> ExpirationDate {
         get {
            ExchangeAttribute att = GetAttribute( Message.EXPIRATION_DATE );
            if ( att != null ) {
               // If the stored value is not a DateTime, the as-cast gives null rather than
               // throwing.
               return att.Value as Nullable<DateTime>;
            }
            return null;
         }
         set {
            if ( !value.HasValue ) {
               RemoveAttribute( Message.EXPIRATION_DATE );
            }
            else {
               SetAttribute( Message.EXPIRATION_DATE, value.Value );
            }
         }
      }
      private ExchangeAttribute[] attributes = new ExchangeAttribute[ 0 ];

      public ExchangeAttribute[] Attributes {
         get {
            // Lets GetAttribute enumerate without a null check after Attributes was set to null.
            if ( attributes == null )
               attributes = new ExchangeAttribute[ 0 ];
            return attributes;
         }
         set {
            attributes = value;
         }
      }
      /// <summary>
      /// add an exchange attribute to the list of attributes for this message
      /// </summary>
      /// <param name="key"></param>
      /// <param name="value"></param>
      public void SetAttribute( string key, object value ) {
         ExchangeAttribute att = GetAttribute( key );
         if ( att != null ) {
            att.Value = value;
         }
         else {
            // Adding builds a new array rather than growing the old one, so callers holding the
            // old array from Attributes do not see the new entry.
            ArrayList arr = new ArrayList( Attributes );
            arr.Add( new ExchangeAttribute( key, value ) );
            Attributes = (ExchangeAttribute[])arr.ToArray( typeof( ExchangeAttribute ) );
         }
      }
      /// <summary>
      /// does not throw a null reference exception if the attribute is null, only if the key is invalid
      /// </summary>
      /// <param name="key"></param>
      /// <returns></returns>
      public ExchangeAttribute GetAttribute( string key ) {
         // Linear scan that returns the first match, so if an assigned array has duplicate keys
         // only the earliest is seen.
         foreach ( ExchangeAttribute att in Attributes ) {
            if ( att.Key == key ) {
               return att;
            }
         }
         // A null key reaches Equals here and throws when no stored attribute matched. The
         // DATE_POSTED attribute built here is a new object, so changing its Value does not change
         // DatePosted.
         if ( key.Equals( DATE_POSTED ) )
            return new ExchangeAttribute( DATE_POSTED, datePosted );
         else
            return null;
      }

      public void RemoveAttribute( string key ) {
         ExchangeAttribute att = GetAttribute( key );
         if ( att != null ) {
            ArrayList arr = new ArrayList( Attributes );
            arr.Remove( att );
            Attributes = (ExchangeAttribute[])arr.ToArray( typeof( ExchangeAttribute ) );
         }
      }
      public void RemoveAttribute( ExchangeAttribute attribute ) {
         ExchangeAttribute att = GetAttribute( attribute.Key );
         if ( att != null ) {
            ArrayList arr = new ArrayList( Attributes );
            arr.Remove( att );
            Attributes = (ExchangeAttribute[])arr.ToArray( typeof( ExchangeAttribute ) );
         }
      }

      internal byte[] PayloadData {
         get {
            // Encodes and caches on demand; the same cached bytes are returned until the payload
            // is reassigned.
            CreatePayloadData();
            return payLoadData;
         }
         set {
            payLoadData = value;
            // Drops the object form so PayLoad decodes these bytes next; payloadtype is not
            // changed and must already match the encoding.
            payLoad = null;
         }
      }
      private byte[] payLoadData = null;


      #region ISerializable Members

      public Message( SerializationInfo information, StreamingContext context ) {
         iD = information.GetString( "id" );
         datePosted = information.GetDateTime( "datePosted" );
         attributes = (ExchangeAttribute[])information.GetValue( "attributes", typeof( ExchangeAttribute[] ) );
         // Only the bytes are restored; the payload object is rebuilt on the first PayLoad read.
         payLoadData = (byte[])information.GetValue( "payLoadData", typeof( byte[] ) );

         payloadtype = (MessageDataType)information.GetValue( "payloadtype", typeof( MessageDataType ) );
      }

      public void GetObjectData( SerializationInfo info, StreamingContext context ) {
         info.AddValue( "id", iD );
         info.AddValue( "datePosted", datePosted );
         info.AddValue( "attributes", attributes );
         // Makes sure the byte form exists so the payload is written as bytes; this also records
         // PAYLOAD_SIZE.
         CreatePayloadData();
         info.AddValue( "payLoadData", payLoadData );
         info.AddValue( "payloadtype", payloadtype );
      }
      #endregion

      private void CreatePayloadData() {
         if ( payLoad != null ) {
            // Existing bytes are reused as they are, so encoding happens once per payload
            // assignment.
            if ( payLoadData == null ) {
               MemoryStream ms;
               if ( payloadtype == MessageDataType.XML ) {
                  ms = new MemoryStream();
                  XmlSerializer ser = new XmlSerializer( payLoad.GetType() );
                  ser.Serialize( ms, payLoad );
                  payLoadData = ms.ToArray();
                  ms.Close();
                  ms.Dispose();
                  // Records the encoded length; for example, 2048 bytes of XML gives PAYLOAD_SIZE
                  // 2048.
                  SetAttribute( Message.PAYLOAD_SIZE, payLoadData.Length );
               } 
               else if ( payloadtype == MessageDataType.Storable ) {
                  ObjectStorage store = new ObjectStorage();
                  ms = new MemoryStream();
                  store.Serialize( payLoad as IStorable, ms );
                  payLoadData = ms.ToArray();
                  ms.Close();
                  ms.Dispose();
                  SetAttribute( Message.PAYLOAD_SIZE, payLoadData.Length );
               }
               else {
                  ms = new MemoryStream();
                  BinaryFormatter formatter = new BinaryFormatter();
                  formatter.Serialize( ms, payLoad );
                  payLoadData = ms.ToArray();

                  ms.Close();
                  ms.Dispose();
                  SetAttribute( Message.PAYLOAD_SIZE, payLoadData.Length );
               }
            }
         }
      }
      /// <summary>
      /// Persists the message to a stream
      /// </summary>
      /// <param name="s"></param>
      public void SaveToStream( Stream s ) {
         MemoryStream ms = new MemoryStream();
         MemoryStream ms2 = new MemoryStream();
         BinaryFormatter bin = new BinaryFormatter();
         // Serializing the full message first runs CreatePayloadData, so the PAYLOAD_SIZE and
         // PAYLOAD_TYPE attributes exist before the header copy takes the attributes array.
         bin.Serialize( ms2, this );
         // The header copy gets a null payload, so it carries the ID, date and attributes but no
         // payload bytes.
         Message withoutPayload = new Message( iD, null, attributes, datePosted );
         bin.Serialize( ms, withoutPayload );
         List<Byte[]> list = new List<byte[]>();
         // Section order matters: GetHeaderFromStream reads the first entry, and GetFromStream
         // skips it and reads the second.
         list.Add( ms.ToArray() );
         list.Add( ms2.ToArray() );
         StreamMap.WriteToStream( s, list );
      }




      /// <summary>
      /// when using StreamMaps to reduce memory consumption we wont get a load of unused data
      /// </summary>
      /// <param name="s"></param>
      /// <returns></returns>
      public static Message GetFromStream( Stream s ) {
         BinaryFormatter serializer = new BinaryFormatter();
         serializer.Binder = new MessageBinder();

         try {
            StreamMap map = new StreamMap( s );
            // Skips the header section; sections are read one after another, so this read is
            // needed to move the stream to the full message.
            map.GetNextSection();
            byte[] data = map.GetNextSection();
            MemoryStream ms = new MemoryStream( data );
            return (Message)serializer.Deserialize( ms );
         }
         catch ( Exception e ) {
            try {
               // On any failure the stream is rewound and read as one plain binary-formatter graph
               // with no section table; a stream that cannot seek fails here and the wrapped
               // exception is thrown.
               s.Position = 0;
               return (Message)serializer.Deserialize( s );
            }
            catch ( Exception e2 ) {
               throw new Exception( "could not deserialize object " + e2.Message, e );
            }
         }

      }






      internal sealed class MessageBinder : SerializationBinder {
         public override Type BindToType( string assemblyName, string typeName ) {
            // Resolves the type by assembly-qualified name without throwing, so unknown types and
            // disallowed types both end in SerializationException.
            Type type = Type.GetType( typeName + ", " + assemblyName, false );
            if ( type == null || !IsAllowed( type ) )
               throw new SerializationException( "type not allowed in message: " + typeName );
            return type;
         }
         private static bool IsAllowed( Type type ) {
            // Arrays of any nesting are judged by their innermost element type; for example,
            // string[][] is checked as string.
            while ( type.IsArray )
               type = type.GetElementType();
            return type.IsPrimitive || type.IsEnum || type == typeof( string ) || type == typeof( DateTime )
               || type == typeof( decimal ) || type == typeof( TimeSpan ) || type == typeof( Guid )
               || type.Assembly == typeof( Message ).Assembly || type.Assembly == typeof( ExchangeAttribute ).Assembly;
         }
      }

      public static Message GetHeaderFromStream( Stream s ) {
         BinaryFormatter serializer = new BinaryFormatter();
         serializer.Binder = new MessageBinder();

         try {
            StreamMap map = new StreamMap( s );
            byte[] data = map.GetNextSection();
            MemoryStream ms = new MemoryStream( data );
            return (Message)serializer.Deserialize( ms );
         }
         catch ( Exception e ) {
            try {
               s.Position = 0;
               return (Message)serializer.Deserialize( s );
            }
            catch ( Exception e2 ) {
               throw new Exception( "could not deserialize object " + e2.Message, e );
            }
         }
      }
   }
   internal class StreamMap {
      private class section {
         public long beginning, length;
      }

      private Stream dataStream;
      private List<section> sections = new List<section>();

      public StreamMap( Stream dataStream ) {
         this.dataStream = dataStream;
         // The table always fills exactly the first 1000 bytes: ASCII lengths separated by "|" and
         // padded with spaces, which Trim removes.
         byte[] data = new byte[ 1000 ];
         dataStream.Read( data, 0, 1000 );
         string stringData = Encoding.ASCII.GetString( data );
         stringData = stringData.Trim();
         string[] parts = stringData.Split( new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries );
         //first section of the stream is now reserved for the stream map itself
         long pos = 1000;
         foreach ( string part in parts ) {
            section s = new section();
            s.beginning = pos;
            s.length = long.Parse( part );
            pos += s.length;
            sections.Add( s );
         }
      }

      int currentSection = 0;

      public int Sections {
         get { return sections.Count; }
      }

      public byte[] GetNextSection() {
         // Reads from the stream's current position, not from s.beginning, so sections must be
         // read in order straight after the constructor; reading past the last section throws
         // ArgumentOutOfRangeException from the list indexer.
         section s = sections[ currentSection ];
         currentSection++;
         byte[] data = new byte[ s.length ];
         dataStream.Read( data, 0, (int)s.length );
         return data;
      }

      public bool HasMoreSections() {
         return currentSection < sections.Count;
      }

      /// <summary>
      /// Caches padding strings by table length; the cache is static and shared by all calls.
      /// </summary>
      static Dictionary<int, string> padding = new Dictionary<int, string>();

      /// <summary>
      /// First thousand bytes is reserved for the stream map
      /// </summary>
      /// <param name="s"></param>
      /// <param name="data"></param>
      public static void WriteToStream( Stream s, List<Byte[]> data ) {
         string bytesInString = "";
         foreach ( byte[] bytes in data ) {
            bytesInString += bytes.Length + "|";
         }
         if ( !padding.ContainsKey( bytesInString.Length ) ) {
            string pad = "";
            // Appends spaces until the table reaches 1000 characters; a table that is already that
            // long gets an empty pad.
            for ( ; bytesInString.Length + pad.Length < 1000; pad += " " ) ;
            padding[ bytesInString.Length ] = pad;
         }
         bytesInString += padding[ bytesInString.Length ];
         // Exactly 1000 bytes are written, matching the fixed size the StreamMap constructor reads
         // back.
         s.Write( Encoding.ASCII.GetBytes( bytesInString ), 0, 1000 );

         int bytesWritten = 1000;
         foreach ( byte[] bytes in data ) {
            s.Write( bytes, 0, bytes.Length );
            bytesWritten += bytes.Length;
         }
      }
   }
}
