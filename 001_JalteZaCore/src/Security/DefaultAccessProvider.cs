/*
 * Makes each supported connection authenticate as the account the process runs under. Web proxies
 * and LDAP connections take entries from the credential cache, and principal contexts and
 * directory entries use negotiated Windows authentication. SQL Server and Oracle connection
 * strings are switched to integrated security. No credentials are stored, so there is nothing to
 * serialize.
 */
using System;
using System.Web.Services.Protocols;
using System.Security.Principal;
using System.DirectoryServices;
using System.DirectoryServices.AccountManagement;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Net;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Data.OracleClient;
using System.DirectoryServices.Protocols;
using JalteZa.Framework;

namespace JalteZa.Core.Security
{
	/// <summary>
	/// Default security (Current Windows User)
	/// </summary>
	[Serializable]
	public class DefaultAccessProvider : IProxySecurityProvider
	{
		/// <summary>
		/// Sets the authentication.
		/// </summary>
		/// <param name="proxy">The proxy.</param>
		public void SetAuthentication(WebClientProtocol proxy)
		{
			// CredentialCache.DefaultCredentials carries the identity of the running process or
			// the user it is impersonating.
			proxy.Credentials = CredentialCache.DefaultCredentials;
		}

		public void SetAuthentication(DynamicProxy proxy)
		{
			proxy.Credentials = CredentialCache.DefaultCredentials;
		}

		public void SetAuthentication(ref PrincipalContext context)
		{
			// Negotiate with no username or password binds as the current Windows identity. The
			// new context replaces the caller's through ref, because options are fixed at
			// construction.
			context = new PrincipalContext(context.ContextType, context.Name, context.Container, ContextOptions.Negotiate);
		}

		public void SetAuthentication(IDbConnection dbconnection)
		{
			DbConnectionStringBuilder csb = null;

			if (dbconnection is SqlConnection)
			{
				// Only IntegratedSecurity is switched on. Any other keys already in the connection
				// string are kept as they are.
				csb = new SqlConnectionStringBuilder(dbconnection.ConnectionString);
				(csb as SqlConnectionStringBuilder).IntegratedSecurity = true;
			}
			else if (dbconnection is OracleConnection)
			{
				csb = new OracleConnectionStringBuilder(dbconnection.ConnectionString);
				(csb as OracleConnectionStringBuilder).IntegratedSecurity = true;
			}

			// Connection types other than SQL Server and Oracle leave csb null and get an
			// exception.
			if (csb != null)
				dbconnection.ConnectionString = csb.ConnectionString;
			else
				throw new Exception("Default Access Authentication is not implemented for current ADO.NET provider");
		}

		public void SetAuthentication(DirectoryEntry entry)
		{
			if (entry != null)
				entry.AuthenticationType = AuthenticationTypes.Secure;
			else
				throw new ArgumentException("entry cannot be null", "entry");
		}

		public void SetAuthentication(LdapConnection ldapconnection)
		{
			if (ldapconnection != null)
			{
				ldapconnection.AuthType = AuthType.Kerberos;
				ldapconnection.Credential = CredentialCache.DefaultNetworkCredentials;
			}
			else
				throw new ArgumentException("ldapconnection cannot be null", "ldapconnection");
		}

		public override string ToString()
		{
			return "Current Windows User Credentials";
		}
	}
}
