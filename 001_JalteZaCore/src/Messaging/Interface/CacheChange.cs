/*
 * Serializable holder for one cache change: a change type, an Id and a server cache name, each a
 * plain get/set property.
 */
using System;

namespace JalteZa.Core.Messaging.Interface
{
   [Serializable]
   public class CacheChange
   {
      private CachingChangeType changeType;

      public CachingChangeType ChangeType
      {
         get { return changeType; }
         set { changeType = value; }
      }
      private string id;

      public string Id
      {
         get { return id; }
         set { id = value; }
      }
      private string serverCacheName;

      public string ServerCacheName
      {
         get { return serverCacheName; }
         set { serverCacheName = value; }
      }

   }
}
