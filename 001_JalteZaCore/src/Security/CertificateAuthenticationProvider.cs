using System;
using System.Text;
using System.Web.Services.Protocols;
using System.Security.Cryptography.X509Certificates;
using System.DirectoryServices.AccountManagement;
using System.Data;
using System.DirectoryServices;
using System.DirectoryServices.Protocols;
using JalteZa.Framework;

namespace JalteZa.Core.Security
{
	/// <summary>
	/// Certificate security
	/// </summary>
	[Serializable]
	public class CertificateAuthenticationProvider : IProxySecurityProvider, IStorable
	{
		/// <summary>
		/// Defaults apply when nothing is set: the current user's TrustedPeople store.
		/// </summary>
		private string _certificateName;
		private StoreLocation _storeLocation = StoreLocation.CurrentUser;
		private StoreName _storeName = StoreName.TrustedPeople;

		/// <summary>
		/// Gets or sets the store location.
		/// </summary>
		/// <value>The store location.</value>
		public StoreLocation StoreLocation
		{
			get { return _storeLocation; }
			set { _storeLocation = value; }
		}

		/// <summary>
		/// Gets or sets the name of the store.
		/// </summary>
		/// <value>The name of the store.</value>
		public StoreName StoreName
		{
			get { return _storeName; }
			set { _storeName = value; }
		}

		/// <summary>
		/// Gets or sets the name of the certificate.
		/// </summary>
		/// <value>The name of the certificate.</value>
		public string CertificateName
		{
			get { return _certificateName; }
			set { _certificateName = value; }
		}

		/// <summary>
		/// Sets the authentication.
		/// </summary>
		/// <param name="proxy">The proxy.</param>
		public void SetAuthentication(WebClientProtocol proxy)
		{
			// Every authentication target on this provider throws, so it can only be stored and
			// shown.
			throw new Exception("The method or operation is not implemented.");
		}

		public void SetAuthentication(DynamicProxy proxy)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public void SetAuthentication(ref PrincipalContext context)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public void SetAuthentication(IDbConnection dbconnection)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public void ReadFromStream(ObjectReadStream stream)
		{
			this._certificateName = stream.GetString("_certificateName");
			// The keys must match those written in WriteToStream.
			this._storeName = (StoreName)stream.GetValue("_storeName", typeof(StoreName));
			this._storeLocation = (StoreLocation)stream.GetValue("_storeLocation", typeof(StoreLocation));
		}

		public void WriteToStream(ObjectWriteStream stream)
		{
			stream.AddValue("_certificateName", this._certificateName);
			stream.AddValue("_storeName", this._storeName);
			stream.AddValue("_storeLocation", this._storeLocation);
		}

		public void SetAuthentication(DirectoryEntry entry)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public void SetAuthentication(LdapConnection ldapconnection)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public override string ToString()
		{
			return "Certificate Credentials";
		}
	}
}
