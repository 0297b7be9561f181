/*
 * Kinds of list field, numbered in declaration order from 0, so each name's position sets its
 * integer value.
 */
namespace JalteZa.Framework.SharePoint {
    
    
    public enum SPFieldType {
        
        /// <summary>
        /// Invalid comes first, so an unset field type, 0, reads as Invalid.
        /// </summary>
        Invalid,
        
        Integer,
        
        Text,
        
        Note,
        
        DateTime,
        
        Counter,
        
        Choice,
        
        Lookup,
        
        Boolean,
        
        Number,
        
        Currency,
        
        URL,
        
        Computed,
        
        Threading,
        
        Guid,
        
        MultiChoice,
        
        GridChoice,
        
        Calculated,
        
        File,
        
        Attachments,
        
        User,
        
        Recurrence,
        
        CrossProjectLink,
        
        ModStat,
        
        Error,
        
        ContentTypeId,
        
        PageSeparator,
        
        ThreadIndex,
        
        WorkflowStatus,
        
        AllDayEvent,
        
        WorkflowEventType,
        
        /// <summary>
        /// MaxItems is last, so its value, 31, equals the count of members before it.
        /// </summary>
        MaxItems,
    }
}
