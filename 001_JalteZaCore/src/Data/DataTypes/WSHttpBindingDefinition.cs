/*
 * Describes a WCF WSHttpBinding as plain, storable values on top of the shared BindingDefinition
 * settings. LoadBinding, or the CreateFromBinding shortcut, copies a live binding into this
 * object, SetupBinding pushes the values back into a binding, and ReadFromStream and WriteToStream
 * persist them. Each of these methods calls the base class first, so the common settings travel
 * with the WS-specific ones. Security settings go to a nested WSHttpSecurityDefinition, and the
 * proxy address is kept as a string rather than a Uri.
 */
using System;
using System.Text;
using JalteZa.Framework;
using System.ServiceModel;
using System.ServiceModel.Channels;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Data.DataTypes
{
	public sealed class WSHttpBindingDefinition : BindingDefinition
	{
		private bool _allowCookies;
		private bool _bypassProxyOnLocal;
		private HostNameComparisonMode _hostNameComparisonMode;
		private long _maxBufferPoolSize;
		private long _maxReceivedMessageSize;
		private WSMessageEncoding _messageEncoding;
		private string _proxyAddress;
		/// <summary>
		/// Starts as an empty definition, so a fresh object can be set up or stored without first
		/// loading a binding. LoadBinding replaces it, or sets it to null when the binding has no
		/// security object.
		/// </summary>
		private WSHttpSecurityDefinition _security = new WSHttpSecurityDefinition();
		private System.Text.Encoding _textEncoding;
		private bool _transactionFlow = false;
		private bool _useDefaultWebProxy;

		public bool AllowCookies
		{
			get { return _allowCookies; }
			set { _allowCookies = value; }
		}

		public bool BypassProxyOnLocal
		{
			get { return _bypassProxyOnLocal; }
			set { _bypassProxyOnLocal = value; }
		}

		public HostNameComparisonMode HostNameComparisonMode
		{
			get { return _hostNameComparisonMode; }
			set { _hostNameComparisonMode = value; }
		}

		public long MaxBufferPoolSize
		{
			get { return _maxBufferPoolSize; }
			set { _maxBufferPoolSize = value; }
		}

		public long MaxReceivedMessageSize
		{
			get { return _maxReceivedMessageSize; }
			set { _maxReceivedMessageSize = value; }
		}

		public WSMessageEncoding MessageEncoding
		{
			get { return _messageEncoding; }
			set { _messageEncoding = value; }
		}

		public string ProxyAddress
		{
			get { return _proxyAddress; }
			set { _proxyAddress = value; }
		}

		public WSHttpSecurityDefinition Security
		{
			get { return _security; }
			set { _security = value; }
		}

		public Encoding TextEncoding
		{
			get { return _textEncoding; }
			set { _textEncoding = value; }
		}

		public bool TransactionFlow
		{
			get { return _transactionFlow; }
			set { _transactionFlow = value; }
		}

		public bool UseDefaultWebProxy
		{
			get { return _useDefaultWebProxy; }
			set { _useDefaultWebProxy = value; }
		}

		/// <summary>
		/// Accepts WSHttpBinding or any subclass. Any other binding type raises ArgumentException
		/// before anything is changed.
		/// </summary>
		public override void SetupBinding(Binding binding)
		{
			if (binding is WSHttpBinding)
			{
				base.SetupBinding(binding);
				WSHttpBinding wsHttpBinding = binding as WSHttpBinding;
				wsHttpBinding.AllowCookies = AllowCookies;
				wsHttpBinding.BypassProxyOnLocal = BypassProxyOnLocal;
				wsHttpBinding.HostNameComparisonMode = HostNameComparisonMode;
				wsHttpBinding.MaxBufferPoolSize = MaxBufferPoolSize;
				wsHttpBinding.MaxReceivedMessageSize = MaxReceivedMessageSize;
				wsHttpBinding.MessageEncoding = MessageEncoding;
				wsHttpBinding.TransactionFlow = TransactionFlow;
				// A null or empty string clears the proxy. Otherwise the string must parse as an
				// absolute URI, or the Uri constructor throws.
				if (!string.IsNullOrEmpty(ProxyAddress))
					wsHttpBinding.ProxyAddress = new Uri(ProxyAddress);
				else
					wsHttpBinding.ProxyAddress = null;
				// Security values are applied only when the binding exposes a security object.
				if (wsHttpBinding.Security != null)
					Security.SetupSecurity(wsHttpBinding.Security);
				wsHttpBinding.TextEncoding = TextEncoding;
				wsHttpBinding.UseDefaultWebProxy = UseDefaultWebProxy;
			}
			else
				throw new ArgumentException("binding must be WSHttpBinding");
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			// Mirrors WriteToStream: base values first, then the WS fields under the same keys.
			base.ReadFromStream(stream);

			_allowCookies = stream.GetBoolean("_allowCookies");
			_bypassProxyOnLocal = stream.GetBoolean("_bypassProxyOnLocal");
			_hostNameComparisonMode = stream.GetValue<HostNameComparisonMode>("_hostNameComparisonMode");
			_maxBufferPoolSize = stream.GetInt64("_maxBufferPoolSize");
			_maxReceivedMessageSize = stream.GetInt64("_maxReceivedMessageSize");
			_messageEncoding = stream.GetValue<WSMessageEncoding>("_messageEncoding");
			_proxyAddress = stream.GetString("_proxyAddress");
			_security = stream.GetValue<WSHttpSecurityDefinition>("_security");
			_textEncoding = stream.GetValue<System.Text.Encoding>("_textEncoding");
			// The key is spelled with a lowercase "flow" on both read and write, so both sides
			// must change together.
			_transactionFlow = stream.GetValue<bool>("_transactionflow");
			_useDefaultWebProxy = stream.GetBoolean("_useDefaultWebProxy");
		}

		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);

			stream.AddValue("_allowCookies", _allowCookies);
			stream.AddValue("_bypassProxyOnLocal", _bypassProxyOnLocal);
			stream.AddValue("_hostNameComparisonMode", _hostNameComparisonMode);
			stream.AddValue("_maxBufferPoolSize", _maxBufferPoolSize);
			stream.AddValue("_maxReceivedMessageSize", _maxReceivedMessageSize);
			stream.AddValue("_messageEncoding", _messageEncoding);
			stream.AddValue("_proxyAddress", _proxyAddress);
			stream.AddValue("_security", _security);
			stream.AddValue("_textEncoding", _textEncoding);
			stream.AddValue("_transactionflow", _transactionFlow);
			stream.AddValue("_useDefaultWebProxy", _useDefaultWebProxy);
		}

		/// <summary>
		/// The same type test as SetupBinding applies, so a binding that is not a WSHttpBinding
		/// throws ArgumentException.
		/// </summary>
		public override void LoadBinding(Binding binding)
		{
			if (binding is WSHttpBinding)
			{
				base.LoadBinding(binding);
				WSHttpBinding wsHttpBinding = binding as WSHttpBinding;
				AllowCookies = wsHttpBinding.AllowCookies;
				BypassProxyOnLocal = wsHttpBinding.BypassProxyOnLocal;
				HostNameComparisonMode = wsHttpBinding.HostNameComparisonMode;
				MaxBufferPoolSize = wsHttpBinding.MaxBufferPoolSize;
				MaxReceivedMessageSize = wsHttpBinding.MaxReceivedMessageSize;
				MessageEncoding = wsHttpBinding.MessageEncoding;
				// The proxy is stored as its AbsoluteUri string so SetupBinding can rebuild it
				// with new Uri. A missing proxy becomes null.
				if (wsHttpBinding.ProxyAddress != null)
					ProxyAddress = wsHttpBinding.ProxyAddress.AbsoluteUri;
				else
					ProxyAddress = null;
				if (wsHttpBinding.Security != null)
				{
					// A fresh definition is created for each load, so a WSHttpSecurityDefinition
					// previously assigned through the Security property is not modified.
					_security = new WSHttpSecurityDefinition();
					Security.LoadSecurity(wsHttpBinding.Security);
				}
				else
					_security = null;
				TextEncoding = wsHttpBinding.TextEncoding;
				UseDefaultWebProxy = wsHttpBinding.UseDefaultWebProxy;
				TransactionFlow = wsHttpBinding.TransactionFlow;
			}
			else
				throw new ArgumentException("binding must be WSHttpBinding");
		}

		/// <summary>
		/// Unlike the is-test in SetupBinding and LoadBinding, this compares exact types, so a
		/// class derived from WSHttpBinding is reported as unsupported. A null binding throws
		/// ArgumentException.
		/// </summary>
		public override bool SupportsBinding(Binding binding)
		{
			if (binding == null)
				throw new ArgumentException("null binding","binding");
			return binding.GetType().Equals(typeof(WSHttpBinding));
		}

		/// <summary>
		/// A null binding fails the type test in LoadBinding and throws ArgumentException.
		/// </summary>
		public static WSHttpBindingDefinition CreateFromBinding(WSHttpBinding binding)
		{
			WSHttpBindingDefinition definition = new WSHttpBindingDefinition();
			definition.LoadBinding(binding);
			return definition;
		}
	}
}
