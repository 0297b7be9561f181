/*
 * Captures the client credential type and protection level of a WCF TcpTransportSecurity so they
 * can be persisted and later copied back. LoadTcpTransportSecurity reads both settings from a live
 * WCF object, SetupTcpTransportSecurity writes them into one, and ReadFromStream and WriteToStream
 * store them under keys named after the fields.
 */
using System.Xml.Schema;
using System.Xml.Serialization;
using JalteZa.Framework;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Net.Security;
using System.ServiceModel.Security;

namespace JalteZa.Core.Data.DataTypes
{
	/// <summary>
	/// Summary description for TcpTransportSecurityDefinition
	/// </summary>
	public sealed class TcpTransportSecurityDefinition : IStorable
	{
		private TcpClientCredentialType _clientCredentialType;
		private ProtectionLevel _protectionLevel;

		public TcpClientCredentialType ClientCredentialType
		{
			get { return _clientCredentialType; }
			set { _clientCredentialType = value; }
		}

		public ProtectionLevel ProtectionLevel
		{
			get { return _protectionLevel; }
			set { _protectionLevel = value; }
		}

		public void LoadTcpTransportSecurity(TcpTransportSecurity tcpTransportSecurity)
		{
			this._clientCredentialType = tcpTransportSecurity.ClientCredentialType;
			this._protectionLevel = tcpTransportSecurity.ProtectionLevel;
		}

		/// <summary>
		/// Overwrites both settings on the target; nothing else on it is touched.
		/// </summary>
		public void SetupTcpTransportSecurity(TcpTransportSecurity tcpTransportSecurity)
		{
			tcpTransportSecurity.ClientCredentialType = _clientCredentialType;
			tcpTransportSecurity.ProtectionLevel = _protectionLevel;
		}

		#region IStorable Members

		/// <summary>
		/// Reads the same two keys that WriteToStream adds, so the names must change together.
		/// </summary>
		public void ReadFromStream(ObjectReadStream stream)
		{
			_clientCredentialType = stream.GetValue<TcpClientCredentialType>("_clientCredentialType");
			_protectionLevel = stream.GetValue<ProtectionLevel>("_protectionLevel");
		}

		public void WriteToStream(ObjectWriteStream stream)
		{
			stream.AddValue("_clientCredentialType", _clientCredentialType);
			stream.AddValue("_protectionLevel", _protectionLevel);
		}

		#endregion
	}
}
