/*
 * Logical joiner for query conditions: And, the zero default, or Or.
 */
namespace JalteZa.Framework.SharePoint {
    
    
    public enum QueryLogicOperator {
        
        And,
        
        Or,
    }
}
