/*
 * Serializable pairing of a Message with a lease ID string, each held as a plain get/set property.
 */
namespace JalteZa.Core.Messaging
{
   [System.Serializable]
   public class LeasedMessage
   {
      private Message message;

      public Message Message
      {
         get { return message; }
         set { message = value; }
      }

      private string leaseID;

      public string LeaseID
      {
         get { return leaseID; }
         set { leaseID = value; }
      }
   }
}
