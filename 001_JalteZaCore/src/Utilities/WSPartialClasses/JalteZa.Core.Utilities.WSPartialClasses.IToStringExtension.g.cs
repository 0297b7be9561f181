namespace JalteZa.Core.Utilities.WSPartialClasses {
    
    
    public interface IToStringExtension {
        
        void SetToStringData(string displayName);
    }
}
