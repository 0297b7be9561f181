/*
 * Two-valued flag enum where FALSE is 0 and TRUE is 1.
 */
namespace JalteZa.Framework.SharePoint {
    
    
    public enum BOOLEAN {
        
        FALSE,
        
        TRUE,
    }
}
