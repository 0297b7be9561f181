/*
 * Holds and persists the connection settings for an exchange backed by a queue on a remote
 * messaging server: host name, port, remote queue name and optional credentials. The properties
 * are grouped under Server Configuration for the property sheet. ReadFromStream and WriteToStream
 * save them under fixed keys after the base fields. Create passes them to a new RemoteServerImpl,
 * which obtains a server proxy and logs in when both credentials are present.
 */
using System;
using System.ComponentModel;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Messaging.Remoting;
using JalteZa.Core.Messaging;
using JalteZa.Core.Security;
using System.Diagnostics.CodeAnalysis;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Messaging
{
	/// <summary>
	/// This class is responsible for configuring the remote server exchange.
	/// </summary>
	[SuppressMessage("Microsoft.Usage", "CA2105:ArrayFieldsShouldNotBeReadOnly")]
	public class RemoteServerConfiguration : AbstractExchangeConfiguration
	{
		/// <summary>
		/// Host and port defaults are kept by the no-parameter constructor; the port default comes
		/// from a shared constant.
		/// </summary>
		string ipAddress = "127.0.0.1";
		int port = Constants.JalteZaServerExtensionsDefaultPortNumber;
		string remoteQueueName;
		string userid;
		/// <summary>
		/// Exposed as the Passsword property and persisted under the key password.
		/// </summary>
		string passsword;

		/// <summary>
		/// This is a required no-parameter constructor for proper persistence.
		/// </summary>
		public RemoteServerConfiguration ()
		{
		}

		/// <summary>
		/// Replaces the default host but keeps the default port; the credentials stay null.
		/// </summary>
		public RemoteServerConfiguration (string exchangeName, bool isTemplateConfiguration, bool isExternalConfig, KeyGenerationStrategy messageKeyGenerationStrategy, string ipAddress, string remoteQueueName)
			: base(exchangeName, isTemplateConfiguration, isExternalConfig, messageKeyGenerationStrategy)
		{
			this.ipAddress = ipAddress;
			this.remoteQueueName = remoteQueueName;
		}

		/// <summary>
		/// Keeps both the default host and the default port.
		/// </summary>
		public RemoteServerConfiguration (string exchangeName, bool isTemplateConfiguration, bool isExternalConfig, KeyGenerationStrategy messageKeyGenerationStrategy, string remoteQueueName)
			: base(exchangeName, isTemplateConfiguration, isExternalConfig, messageKeyGenerationStrategy)
		{
			this.remoteQueueName = remoteQueueName;
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// Keys must match WriteToStream exactly; the host is stored under ipAdd and the
			// password field under password.
			ipAddress = stream.GetString("ipAdd");
			port = stream.GetInt32("port");
			remoteQueueName = stream.GetString("remoteQueueName");
			userid = stream.GetString("userid");
			passsword = stream.GetString("password");
		}

		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("ipAdd", ipAddress);
			stream.AddValue("port", port);
			stream.AddValue("remoteQueueName", remoteQueueName);
			stream.AddValue("userid", userid);
			stream.AddValue("password", passsword);
		}

		/// <summary>
		/// Marked non-empty because the host is the one value Create cannot do without.
		/// </summary>
		[PropertyIndex(0)]
		[StringNotEmptyRule]
		[Category("Server Configuration")]
		public string RemoteServerHostName
		{
			get
			{
				return ipAddress;
			}
			set
			{
				ipAddress = value;
			}
		}

		[PropertyIndex(1)]
		[Category("Server Configuration")]
		public int Port
		{
			get
			{
				return port;
			}
			set
			{
				port = value;
			}
		}

		[PropertyIndex(2)]
		[Category("Server Configuration")]
		public string RemoteQueueName
		{
			get
			{
				return remoteQueueName;
			}
			set
			{
				remoteQueueName = value;
			}
		}


		[PropertyIndex(3)]
		[Category("Server Configuration")]
		public string Userid
		{
			get
			{
				return userid;
			}
			set
			{
				userid = value;
			}
		}

		[PropertyIndex(4)]
		[PropertyEditor(typeof(PasswordEditor))]
		[Category("Server Configuration")]
		public string Passsword
		{
			get
			{
				return passsword;
			}
			set
			{
				passsword = value;
			}
		}

		#region IExchangeConfiguration Members

		[Category("Global Settings"), PropertyIndex(0)]
		public override Type ExchangeType
		{
			get
			{
				return typeof(RemoteServerImpl);
			}
		}


		/// <summary>
		/// This method implements the Create method of the
		/// IExchangeConfiguration interface.  It instantiates the RemoteServerImpl.
		/// </summary>
		public override IMessageDeliveryTarget Create(string name)
		{

			// Construction of RemoteServerImpl already contacts the server for a proxy and logs in
			// when both credentials are set, so Create does that work at once.
			IMessageDeliveryTarget exchange = new RemoteServerImpl(RemoteServerHostName, Port, RemoteQueueName, Userid, Passsword);

			return exchange;
		}

		#endregion

		#region AbstractExchangeConfiguration Overrides

		protected override InvalidReason[] RunValidation()
		{
			// Returns null, so no validation reasons come from this class.
			return null;
		}
		#endregion
		public override ExchangeHierarchy[] GetExchangeHierarchy()
		{
			// Returns null rather than children, so no linked exchanges are reported for the
			// remote queue.
			return null;
		}
	}
}
