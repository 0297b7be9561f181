/*
 * Applies one stored username, password and domain to each kind of connection the
 * IProxySecurityProvider methods accept. Web proxies get a NetworkCredential, and directory
 * entries and LDAP connections get the username and password. For SQL Server or Oracle
 * connections, the connection string is rewritten. ReadFromStream and WriteToStream save and
 * restore the three values under matching keys, so those keys must stay in step.
 */
using System;
using System.Text;
using System.Web.Services.Protocols;
using System.Net;
using System.Security.Principal;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Data.Sql;
using System.Data.OracleClient;
using System.DirectoryServices.AccountManagement;
using System.DirectoryServices;
using System.DirectoryServices.Protocols;
using JalteZa.Framework;

namespace JalteZa.Core.Security
{
	/// <summary>
	/// Basic Authentication security provider
	/// </summary>
	[Serializable]
	public class BasicAuthenticationProvider : IProxySecurityProvider, IStorable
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
			// A new NetworkCredential is built on each call, so later changes to Username,
			// Password or Domain affect only proxies set up after the change.
			proxy.Credentials = new NetworkCredential(Username, Password, Domain);
		}

		public void SetAuthentication(DynamicProxy proxy)
		{
			proxy.Credentials = new NetworkCredential(Username, Password, Domain);
		}

		public void SetAuthentication(ref PrincipalContext context)
		{
			// The caller's context is replaced by a new one with the same type, name and
			// container, using SimpleBind with the stored username and password.
			context = new PrincipalContext(context.ContextType, context.Name, context.Container, ContextOptions.SimpleBind, Username, Password);
		}

		public void SetAuthentication(IDbConnection dbconnection)
		{
			// csb stays null for any connection type that no branch below handles, which leads to
			// the exception at the end.
			DbConnectionStringBuilder csb = null;

			if (dbconnection is SqlConnection)
			{
				// The existing connection string is parsed, so only integrated security, user ID
				// and password change. Other keys, such as the data source, are kept.
				csb = new SqlConnectionStringBuilder(dbconnection.ConnectionString);
				(csb as SqlConnectionStringBuilder).IntegratedSecurity = false;

				// A null Username or Password is written as an empty string, so the old User ID or
				// Password entry is always overwritten.
				if (Username != null)
					(csb as SqlConnectionStringBuilder).UserID = Username;
				else
					(csb as SqlConnectionStringBuilder).UserID = string.Empty;

				if (Password != null)
					(csb as SqlConnectionStringBuilder).Password = Password;
				else
					(csb as SqlConnectionStringBuilder).Password = string.Empty;
			}
			else if (dbconnection is OdbcConnection)
			{
				throw new Exception("Basic Authentication is not implemented for Odbc ADO.NET provider");
			}
			else if (dbconnection is OleDbConnection)
			{
				throw new Exception("Basic Authentication is not implemented for OleDb ADO.NET provider");
			}
			else if (dbconnection is OracleConnection)
			{
				// Oracle connections go through the same steps as SQL Server, using
				// OracleConnectionStringBuilder.
				csb = new OracleConnectionStringBuilder(dbconnection.ConnectionString);
				(csb as OracleConnectionStringBuilder).IntegratedSecurity = false;

				if (Username != null)
					(csb as OracleConnectionStringBuilder).UserID = Username;
				else
					(csb as OracleConnectionStringBuilder).UserID = string.Empty;

				if (Password != null)
					(csb as OracleConnectionStringBuilder).Password = Password;
				else
					(csb as OracleConnectionStringBuilder).Password = string.Empty;
			}

			// Only SQL Server and Oracle connections reach here with a builder. Any other
			// connection type gets an exception, and its connection string is left unchanged.
			if (csb != null)
				dbconnection.ConnectionString = csb.ConnectionString;
			else
				throw new Exception("Basic Authentication not implemented for current ADO.NET provider");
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

		public void SetAuthentication(DirectoryEntry entry)
		{
			if (entry != null)
			{
				// AuthenticationTypes.None, with Username and Password set on the entry, makes the
				// entry bind with those credentials directly.
				entry.AuthenticationType = AuthenticationTypes.None;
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
				// The LDAP connection uses a basic bind with a NetworkCredential made from the
				// username and password.
				ldapconnection.AuthType = AuthType.Basic;
				ldapconnection.Credential = new NetworkCredential(Username, Password);
			}
			else
				throw new ArgumentException("ldapconnection cannot be null", "ldapconnection");
		}

		public override string ToString()
		{
			return "Basic Authentication Credentials";
		}
	}
}
