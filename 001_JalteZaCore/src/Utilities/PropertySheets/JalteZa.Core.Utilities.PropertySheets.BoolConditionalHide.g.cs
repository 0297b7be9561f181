namespace JalteZa.Core.Utilities.PropertySheets {
    
    
    public enum BoolConditionalHideType {
        
        HideIfTrue,
        
        HideIfFalse,
    }
}
