/*
 * Holds the client credential type, proxy credential type and realm of a WCF HttpTransportSecurity
 * so they can be stored and reapplied. LoadTransportSecurity copies the three settings out of a
 * live WCF object, SetupTransportSecurity writes them back into one, and the IStorable pair
 * persists them under keys named after the fields.
 */
using System.Text;
using System.Xml.Schema;
using System.Xml.Serialization;
using JalteZa.Framework;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Net.Security;
using System.ServiceModel.Security;

namespace JalteZa.Core.Data.DataTypes
{
	public sealed class HttpTransportSecurityDefinition : IStorable
	{
		private HttpClientCredentialType _clientCredentialType;
		private HttpProxyCredentialType _proxyCredentialType;
		private string _realm;

		public HttpClientCredentialType ClientCredentialType
		{
			get { return _clientCredentialType; }
			set { _clientCredentialType = value; }
		}

		public HttpProxyCredentialType ProxyCredentialType
		{
			get { return _proxyCredentialType; }
			set { _proxyCredentialType = value; }
		}

		public string Realm
		{
			get { return _realm; }
			set { _realm = value; }
		}

		/// <summary>
		/// Only values are copied and the passed object is not kept, so later changes to it do not
		/// reach this definition.
		/// </summary>
		public void LoadTransportSecurity(HttpTransportSecurity transportsecurity)
		{
			ClientCredentialType = transportsecurity.ClientCredentialType;
			ProxyCredentialType = transportsecurity.ProxyCredentialType;
			Realm = transportsecurity.Realm;
		}

		public void SetupTransportSecurity(HttpTransportSecurity transportsecurity)
		{
			transportsecurity.ClientCredentialType = ClientCredentialType;
			transportsecurity.ProxyCredentialType = ProxyCredentialType;
			transportsecurity.Realm = Realm;
		}

		#region IStorable Members

		/// <summary>
		/// The keys must stay identical to those written in WriteToStream; a key changed on one
		/// side only no longer finds its value.
		/// </summary>
		public void ReadFromStream(ObjectReadStream stream)
		{
			_clientCredentialType = stream.GetValue<HttpClientCredentialType>("_clientCredentialType");
			_proxyCredentialType = stream.GetValue<HttpProxyCredentialType>("_proxyCredentialType");
			_realm = stream.GetString("_realm");
		}

		public void WriteToStream(ObjectWriteStream stream)
		{
			stream.AddValue("_clientCredentialType", _clientCredentialType);
			stream.AddValue("_proxyCredentialType", _proxyCredentialType);
			stream.AddValue("_realm", _realm);
		}

		#endregion
	}
}
