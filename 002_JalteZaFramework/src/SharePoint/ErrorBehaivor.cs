/*
 * Choice between returning and continuing; Return is the zero default.
 */
namespace JalteZa.Framework.SharePoint {
    
    
    public enum ErrorBehaivor {
        
        Return,
        
        Continue,
    }
}
