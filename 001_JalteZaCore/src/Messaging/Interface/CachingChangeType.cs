namespace JalteZa.Core.Messaging.Interface
{
   /// <summary>
   /// What happened to a cached message (CacheChange.ChangeType).
   /// </summary>
   public enum CachingChangeType
   {
      Added,
      Removed
   }
}
