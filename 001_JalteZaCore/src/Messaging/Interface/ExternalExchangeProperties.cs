/*
 * Holds one name/value string pair that is both [Serializable] and IStorable, persisted under the
 * stream keys "Name" and "Value".
 */
using System;
using System.Text;
using JalteZa.Framework;

namespace JalteZa.Core.Messaging.Interface
{
   /// <summary>
   /// Maps a set of generic nvp to an object
   /// </summary>
   [Serializable]
   public class ExternalExchangeProperties :IStorable
   {
      private string name;

      public string Name
      {
         get { return name; }
         set { name = value; }
      }
      private string value;

      public string Value
      {
         get { return this.value; }
         set { this.value = value; }
      }

      #region IStorable Members

      public void ReadFromStream( ObjectReadStream stream )
      {
         // Reads both keys without a ContainsValue check, in the same order WriteToStream writes
         // them.
         name = stream.GetString( "Name" );
         value = stream.GetString( "Value" );
      }

      public void WriteToStream( ObjectWriteStream stream )
      {
         stream.AddValue( "Name", name );
         stream.AddValue( "Value", value );
      }

      #endregion
   }
}
