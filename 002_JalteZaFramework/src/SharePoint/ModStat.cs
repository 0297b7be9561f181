/*
 * Moderation states Approved, Rejected and Pending; Approved is the zero default.
 */
namespace JalteZa.Framework.SharePoint {
    
    
    public enum ModStat {
        
        Approved,
        
        Rejected,
        
        Pending,
    }
}
