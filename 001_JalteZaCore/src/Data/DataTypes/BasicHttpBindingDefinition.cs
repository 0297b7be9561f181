/*
 * Keeps a storable copy of a WCF BasicHttpBinding's settings. LoadBinding copies values out of a
 * live binding and SetupBinding writes them back onto one. ReadFromStream and WriteToStream
 * persist the same fields under their field names through the framework's object streams. Each
 * direction hands the binding or stream to the base BindingDefinition first and then handles the
 * fields specific to this binding. Security is held as a nested BasicHttpSecurityDefinition that
 * loads and applies itself through its own methods.
 */
using System;

using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;

using JalteZa.Framework;

namespace JalteZa.Core.Data.DataTypes
{
  public sealed class BasicHttpBindingDefinition : BindingDefinition
  {
    public BasicHttpBindingDefinition()
    {
    }

    private bool _allowCookies;
    private bool _bypassProxyOnLocal;
    private HostNameComparisonMode _hostNameComparisonMode;
    private long _maxBufferPoolSize;
    private int _maxBufferSize;
    private long _maxReceivedMessageSize;
    private WSMessageEncoding _messageEncoding;
    private string _proxyAddress;
    private Encoding _textEncoding;
    private TransferMode _transferMode;
    private bool _useDefaultWebProxy;
    /// <summary>
    /// Starts as an empty definition rather than null, so a freshly constructed object has security
    /// settings to apply. LoadBinding and ReadFromStream replace this instance, and LoadBinding
    /// sets it to null when the source binding has no security object.
    /// </summary>
    private BasicHttpSecurityDefinition _security = new BasicHttpSecurityDefinition();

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

    public int MaxBufferSize
    {
      get { return _maxBufferSize; }
      set { _maxBufferSize = value; }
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

    public BasicHttpSecurityDefinition Security
    {
      get { return _security; }
      set { _security = value; }
    }

    public Encoding TextEncoding
    {
      get { return _textEncoding; }
      set { _textEncoding = value; }
    }

    public TransferMode TransferMode
    {
      get { return _transferMode; }
      set { _transferMode = value; }
    }

    public bool UseDefaultWebProxy
    {
      get { return _useDefaultWebProxy; }
      set { _useDefaultWebProxy = value; }
    }

    /// <summary>
    /// Writes the stored values onto an existing BasicHttpBinding, or any type that passes the is
    /// check; other bindings get ArgumentException. The base call runs first, so the shared
    /// settings are in place before the ones specific to this binding.
    /// </summary>
    public override void SetupBinding(Binding binding)
    {
      if (binding is BasicHttpBinding)
      {
        base.SetupBinding(binding);
        
        var basicHttpBinding = binding as BasicHttpBinding;

        basicHttpBinding.AllowCookies = AllowCookies;
        basicHttpBinding.BypassProxyOnLocal = BypassProxyOnLocal;
        basicHttpBinding.HostNameComparisonMode = HostNameComparisonMode;
        basicHttpBinding.MaxBufferPoolSize = MaxBufferPoolSize;
        basicHttpBinding.MaxBufferSize = MaxBufferSize;
        basicHttpBinding.MaxReceivedMessageSize = MaxReceivedMessageSize;
        basicHttpBinding.MessageEncoding = MessageEncoding;

        // A null or empty ProxyAddress clears the binding's proxy. Any other string is parsed by
        // new Uri, which throws UriFormatException for text that is not a valid absolute URI.
        if (!string.IsNullOrEmpty(ProxyAddress))
          basicHttpBinding.ProxyAddress = new Uri(ProxyAddress);
        else
          basicHttpBinding.ProxyAddress = null;

        // The nested definition copies its values into the binding's existing security object in
        // place. When the binding exposes no security object, this step is skipped.
        if (basicHttpBinding.Security != null)
          Security.SetupSecurity(basicHttpBinding.Security);

        basicHttpBinding.TextEncoding = TextEncoding;
        basicHttpBinding.TransferMode = TransferMode;
        basicHttpBinding.UseDefaultWebProxy = UseDefaultWebProxy;
      }
      else
        throw new ArgumentException("binding must be BasicHttpBinding");
    }

    #region IStorable Members

    /// <summary>
    /// The key strings must match the ones in WriteToStream, because they are the only link to
    /// previously stored data. Changing one side alone leaves that field unreadable.
    /// </summary>
    public override void ReadFromStream(ObjectReadStream stream)
    {
      base.ReadFromStream(stream);
      _allowCookies = stream.GetBoolean("_allowCookies");
      _bypassProxyOnLocal = stream.GetBoolean("_bypassProxyOnLocal");
      _hostNameComparisonMode = stream.GetValue<HostNameComparisonMode>("_hostNameComparisonMode");
      _maxBufferPoolSize = stream.GetInt64("_maxBufferPoolSize");
      _maxBufferSize = stream.GetInt32("_maxBufferSize");
      _maxReceivedMessageSize = stream.GetInt64("_maxReceivedMessageSize");
      _messageEncoding = stream.GetValue<WSMessageEncoding>("_messageEncoding");
      _proxyAddress = stream.GetString("_proxyAddress");
      _security = stream.GetValue<BasicHttpSecurityDefinition>("_security");
      _textEncoding = stream.GetValue<Encoding>("_textEncoding");
      _transferMode = stream.GetValue<TransferMode>("_transferMode");
      _useDefaultWebProxy=stream.GetBoolean("_useDefaultWebProxy");
    }

    /// <summary>
    /// Writes the base state first and then every field under its own name, in the same order
    /// ReadFromStream reads them back.
    /// </summary>
    public override void WriteToStream(ObjectWriteStream stream)
    {
      base.WriteToStream(stream);
      stream.AddValue("_allowCookies", _allowCookies);
      stream.AddValue("_bypassProxyOnLocal", _bypassProxyOnLocal);
      stream.AddValue("_hostNameComparisonMode", _hostNameComparisonMode);
      stream.AddValue("_maxBufferPoolSize", _maxBufferPoolSize);
      stream.AddValue("_maxBufferSize", _maxBufferSize);
      stream.AddValue("_maxReceivedMessageSize", _maxReceivedMessageSize);
      stream.AddValue("_messageEncoding", _messageEncoding);
      stream.AddValue("_proxyAddress", _proxyAddress);
      stream.AddValue("_security", _security);
      stream.AddValue("_textEncoding", _textEncoding);
      stream.AddValue("_transferMode", _transferMode);
      stream.AddValue("_useDefaultWebProxy", _useDefaultWebProxy);
    }

    #endregion

    /// <summary>
    /// The inverse of SetupBinding: it fills this definition from a live binding. Any binding that
    /// fails the is check gets ArgumentException.
    /// </summary>
    public override void LoadBinding(Binding binding)
    {
      if (binding is BasicHttpBinding)
      {
        base.LoadBinding(binding);

        var basicHttpBinding = binding as BasicHttpBinding;

        AllowCookies = basicHttpBinding.AllowCookies;
        BypassProxyOnLocal = basicHttpBinding.BypassProxyOnLocal;
        HostNameComparisonMode = basicHttpBinding.HostNameComparisonMode;
        MaxBufferPoolSize = basicHttpBinding.MaxBufferPoolSize;
        MaxBufferSize = basicHttpBinding.MaxBufferSize;
        MaxReceivedMessageSize = basicHttpBinding.MaxReceivedMessageSize;
        MessageEncoding = basicHttpBinding.MessageEncoding;

        // The proxy is kept as its AbsoluteUri text, so SetupBinding can turn it back into a Uri.
        // A binding without a proxy leaves this null, which SetupBinding treats as "no proxy".
        if (basicHttpBinding.ProxyAddress != null)
          ProxyAddress = basicHttpBinding.ProxyAddress.AbsoluteUri;
        else
          ProxyAddress = null;

        // Builds a fresh security definition so that no values from an earlier load survive. When
        // the binding has no security object, the field becomes null instead.
        if (basicHttpBinding.Security != null)
        {
          _security = new BasicHttpSecurityDefinition();
          Security.LoadSecurity(basicHttpBinding.Security);
        }
        else
          _security = null;

        TextEncoding = basicHttpBinding.TextEncoding;
        TransferMode = basicHttpBinding.TransferMode;
        UseDefaultWebProxy = basicHttpBinding.UseDefaultWebProxy;
      }
      else
        throw new ArgumentException("binding must be BasicHttpBinding");
    }

    /// <summary>
    /// Requires an exact type match, so a subclass of BasicHttpBinding returns false here even
    /// though LoadBinding's is check would accept it. A null binding throws ArgumentException
    /// instead of returning false.
    /// </summary>
    public override bool SupportsBinding(Binding binding)
    {
      if (binding == null)
        throw new ArgumentException("null binding", "binding");

      return binding.GetType().Equals(typeof(BasicHttpBinding));
    }

    /// <summary>
    /// Shorthand for constructing a definition and calling LoadBinding on it, so the same type
    /// check and exception apply.
    /// </summary>
    public static BasicHttpBindingDefinition CreateFromBinding(BasicHttpBinding binding)
    {
      var result = new BasicHttpBindingDefinition();
      
      result.LoadBinding(binding);

      return result;
    }
  }
}
