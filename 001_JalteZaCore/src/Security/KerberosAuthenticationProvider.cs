/*
 * Holds a username, password and domain, and applies the credentials to principal contexts,
 * directory entries and LDAP connections. It uses negotiated or Kerberos binds with sealing where
 * the API offers it. ReadFromStream and WriteToStream save and restore the three values under
 * matching keys.
 */
using System;
using System.Text;
using System.Web.Services.Protocols;
using System.Net;
using System.DirectoryServices.AccountManagement;
using System.Data;
using System.DirectoryServices.Protocols;
using System.DirectoryServices;
using JalteZa.Framework;

namespace JalteZa.Core.Security
{
	/// <summary>
	/// Kerberos based security
	/// </summary>
	[Serializable]
	public class KerberosAuthenticationProvider : IProxySecurityProvider, IStorable
	{
		private string _username;

		/// <summary>
		/// Gets or sets the username.
		/// </summary>
		/// <value>The username.</value>
		public string Username
		{
			get { return _username; }
			set { _username = value; }
		}
		private string _password;

		/// <summary>
		/// Gets or sets the password.
		/// </summary>
		/// <value>The password.</value>
		public string Password
		{
			get { return _password; }
			set { _password = value; }
		}
		private string _domain;

		/// <summary>
		/// Gets or sets the domain.
		/// </summary>
		/// <value>The domain.</value>
		public string Domain
		{
			get { return _domain; }
			set { _domain = value; }
		}

		/// <summary>
		/// Sets the authentication.
		/// </summary>
		/// <param name="proxy">The proxy.</param>
		public void SetAuthentication(WebClientProtocol proxy)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public void SetAuthentication(DynamicProxy proxy)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public void SetAuthentication(ref PrincipalContext context)
		{
			// Negotiate, Sealing and ServerBind are combined, so traffic is encrypted and the bind
			// targets the server given in the context's Name. The new context replaces the
			// caller's through ref.
			context = new PrincipalContext(context.ContextType, context.Name, context.Container, ContextOptions.Negotiate | ContextOptions.Sealing | ContextOptions.ServerBind, Username, Password);
		}

		public void SetAuthentication(IDbConnection dbconnection)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public void ReadFromStream(ObjectReadStream stream)
		{
			// These keys must match the ones written in WriteToStream.
			this._username = stream.GetString("_username");
			this._password = stream.GetString("_password");
			this._domain = stream.GetString("_domain");
		}

		public void WriteToStream(ObjectWriteStream stream)
		{
			stream.AddValue("_username", this._username);
			stream.AddValue("_password", this._password);
			stream.AddValue("_domain", this._domain);
		}

		/// <summary>
		/// A null entry raises ArgumentException. Otherwise the authentication type and credentials
		/// are written onto the entry itself.
		/// </summary>
		public void SetAuthentication(DirectoryEntry entry)
		{
			if (entry != null)
			{
				// Secure negotiates authentication with the given username and password, Sealing
				// encrypts the exchange, and ServerBind marks the entry's path as naming a server.
				entry.AuthenticationType = AuthenticationTypes.Secure | AuthenticationTypes.Sealing | AuthenticationTypes.ServerBind;
				entry.Username = Username;
				entry.Password = Password;
			}
			else
				throw new ArgumentException("entry cannot be null", "entry");
		}

		public void SetAuthentication(LdapConnection ldapconnection)
		{
			if (ldapconnection != null)
			{
				// Kerberos bind with the username and password.
				ldapconnection.AuthType = AuthType.Kerberos;
				ldapconnection.Credential = new NetworkCredential(Username, Password);
			}
			else
				throw new ArgumentException("ldapconnection cannot be null", "ldapconnection");
		}

		public override string ToString()
		{
			return "Kerberos Authentication Credentials";
		}
	}
}
