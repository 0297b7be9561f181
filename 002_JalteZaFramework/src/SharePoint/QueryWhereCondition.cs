/*
 * Comparison kinds for a query condition, from prefix and substring matches through ordering to
 * null checks; BeginsWith is zero.
 */
namespace JalteZa.Framework.SharePoint {
    
    
    public enum QueryWhereCondition {
        
        BeginsWith,
        
        Contains,
        
        EqualTo,
        
        NotEqualTo,
        
        GreaterThan,
        
        LessThan,
        
        IsNull,
        
        IsNotNull,
    }
}
