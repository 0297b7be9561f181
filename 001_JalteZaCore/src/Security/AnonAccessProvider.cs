/*
 * Sets up web service proxies, principal contexts, directory entries and LDAP connections to
 * connect with no credentials. It holds no state, so one instance can serve any number of
 * connections.
 */
using System;
using System.Web.Services.Protocols;
using System.Security.Principal;
using System.DirectoryServices.AccountManagement;
using System.Data;
using System.DirectoryServices.Protocols;
using System.DirectoryServices;
using JalteZa.Framework;

namespace JalteZa.Core.Security
{
	/// <summary>
	/// Anonymos access security
	/// </summary>
	[Serializable]
	public class AnonAccessProvider : IProxySecurityProvider
	{
		/// <summary>
		/// Sets the authentication.
		/// </summary>
		/// <param name="proxy">The proxy.</param>
		public void SetAuthentication(WebClientProtocol proxy)
		{
			// it ensures that no default credentials are used
			proxy.Credentials = null;
		}

		public void SetAuthentication(DynamicProxy proxy)
		{
			// it ensures that no default credentials are used
			proxy.Credentials = null;
		}

		/// <summary>
		/// PrincipalContext options can only be given when it is constructed, so a new context is
		/// built from the caller's type, name and container, using SimpleBind with no username or
		/// password, and handed back through ref.
		/// </summary>
		public void SetAuthentication(ref PrincipalContext context)
		{
			context = new PrincipalContext(context.ContextType, context.Name, context.Container, ContextOptions.SimpleBind);
		}

		public void SetAuthentication(IDbConnection dbconnection)
		{
			throw new Exception("Anonymous access is not implemented for current ADO.NET provider");
		}

		/// <summary>
		/// A null entry raises ArgumentException naming the parameter. Otherwise only
		/// AuthenticationType changes, so the path and other settings already on the entry are
		/// kept.
		/// </summary>
		public void SetAuthentication(DirectoryEntry entry)
		{
			if (entry != null)
				entry.AuthenticationType = AuthenticationTypes.Anonymous;
			else
				throw new ArgumentException("entry cannot be null", "entry");
		}

		public void SetAuthentication(LdapConnection ldapconnection)
		{
			if (ldapconnection != null)
				ldapconnection.AuthType = AuthType.Anonymous;
			else
				throw new ArgumentException("ldapconnection cannot be null", "ldapconnection");
		}

		public override string ToString()
		{
			return "Anonymous Authentication Credentials";
		}
	}
}
