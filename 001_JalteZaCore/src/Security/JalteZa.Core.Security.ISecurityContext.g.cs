namespace JalteZa.Core.Security {
    using JalteZa.Core.Ensemble.UserMan;
    
    
    public interface ISecurityContext {
        
        bool IsSecurityEnabled {
            get;
        }
        
        SecurityToken CurrentSecurityToken {
            get;
        }
        
        Userman UserManProxy {
            get;
        }
        
        string DefaultComponentAclStoragePath {
            get;
        }
    }
    
    public enum PermissionPolicy {
        
        Allow,
        
        Deny,
    }
    
    public enum SpecificPermission {
        
        Allow,
        
        Deny,
        
        Default,
    }
}
