namespace JalteZa.Core.Security {
    using System.Web.Services.Protocols;
    using JalteZa.Framework;
    using System.DirectoryServices.AccountManagement;
    using System.DirectoryServices;
    using System.Data;
    using System.DirectoryServices.Protocols;
    
    
    public interface IProxySecurityProvider {
        
        void SetAuthentication(WebClientProtocol proxy);
        
        void SetAuthentication(DynamicProxy proxy);
        
        void SetAuthentication(ref PrincipalContext context);
        
        void SetAuthentication(IDbConnection dbconnection);
        
        void SetAuthentication(DirectoryEntry entry);
        
        void SetAuthentication(LdapConnection ldapconnection);
    }
}
