/*
 * Groups the message security, transport security and security mode of a WCF WSHttpSecurity into
 * one storable object. LoadSecurity builds fresh nested definitions from a live WSHttpSecurity,
 * and SetupSecurity copies the mode and any nested settings back. The stream methods persist the
 * nested definitions as stored values under their field names.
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
	/// Summary description for WSHttpSecurityDefinition
	/// </summary>
	public sealed class WSHttpSecurityDefinition : IStorable
	{
		private WSHttpMessageSecurityDefinition _message = new WSHttpMessageSecurityDefinition();
		private SecurityMode _mode;
		private HttpTransportSecurityDefinition _transport = new HttpTransportSecurityDefinition();

		public WSHttpMessageSecurityDefinition Message
		{
			get { return _message; }
			set { _message = value; }
		}

		public SecurityMode Mode
		{
			get { return _mode; }
			set { _mode = value; }
		}

		public HttpTransportSecurityDefinition Transport
		{
			get { return _transport; }
			set { _transport = value; }
		}

		/// <summary>
		/// A part missing on the WCF side is recorded as null here, so a later SetupSecurity skips
		/// it.
		/// </summary>
		public void LoadSecurity(WSHttpSecurity security)
		{
			if (security.Message != null)
			{
				_message = new WSHttpMessageSecurityDefinition();
				Message.LoadMessageSecurity(security.Message);
			}
			else
				_message = null;
			Mode = security.Mode;
			if (security.Transport != null)
			{
				_transport = new HttpTransportSecurityDefinition();
				Transport.LoadTransportSecurity(security.Transport);
			}
			else
				_transport = null;
		}

		/// <summary>
		/// NOTE:	This method is intended for use with newly created wshttp bindings
		///			Calling SetupSecurity against an existing wshttp bindings will result in losing existing properties
		/// </summary>
		/// <param name="security"></param>
		public void SetupSecurity(WSHttpSecurity security)
		{
			// A part is applied only when both the WCF object and this definition have it;
			// otherwise the WCF object keeps its own value for that part. Mode is always
			// overwritten.
			if (security.Message != null && Message != null)
			{
				Message.SetupMessageSecurity(security.Message);
			}
			security.Mode = Mode;
			if (security.Transport != null && Transport != null)
			{
				Transport.SetupTransportSecurity(security.Transport);
			}
		}

		#region IStorable Members

		public void ReadFromStream(ObjectReadStream stream)
		{
			_message = stream.GetValue<WSHttpMessageSecurityDefinition>("_message");
			_mode = stream.GetValue<SecurityMode>("_mode");
			_transport = stream.GetValue<HttpTransportSecurityDefinition>("_transport");
		}

		public void WriteToStream(ObjectWriteStream stream)
		{
			stream.AddValue("_message", _message);
			stream.AddValue("_mode", _mode);
			stream.AddValue("_transport", _transport);
		}

		#endregion
	}
}
