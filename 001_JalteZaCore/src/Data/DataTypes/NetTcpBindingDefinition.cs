/*
 * Keeps a storable copy of a WCF NetTcpBinding's settings. LoadBinding reads a live binding's
 * values into the fields, and SetupBinding writes them back. The stream methods persist the same
 * fields by name after the base BindingDefinition's state. The reliable session and security are
 * nested definitions that load into and apply onto the binding's own sub-objects. WCF's
 * transaction protocol is an object, so it is translated to the local TransactionProtocol enum: by
 * comparison when loading and by a switch when applying.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

using JalteZa.Framework;

namespace JalteZa.Core.Data.DataTypes
{
  public sealed class NetTcpBindingDefinition : BindingDefinition
  {
    public NetTcpBindingDefinition()
    {
    }

    private HostNameComparisonMode _hostNameComparisonMode;
    private int _listenBacklog;
    private long _maxBufferPoolSize;
    private int _maxBufferSize;
    private int _maxConnections;
    private long _maxReceivedMessageSize;
    private bool _portSharingEnabled;
    /// <summary>
    /// The reliable-session and security definitions start non-null. LoadBinding loads into these
    /// same instances in place rather than creating new ones.
    /// </summary>
    private OptionalReliableSessionDefinition _reliableSession = new OptionalReliableSessionDefinition();
    private NetTcpSecurityDefinition _security = new NetTcpSecurityDefinition();
    private bool _transactionFlow;
    private TransactionProtocol _transactionProtocol;
    private TransferMode _transferMode;

    public HostNameComparisonMode HostNameComparisonMode
    {
      get { return _hostNameComparisonMode; }
      set { _hostNameComparisonMode = value; }
    }

    public int ListenBacklog
    {
      get { return _listenBacklog; }
      set { _listenBacklog = value; }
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

    public int MaxConnections
    {
      get { return _maxConnections; }
      set { _maxConnections = value; }
    }

    public long MaxReceivedMessageSize
    {
      get { return _maxReceivedMessageSize; }
      set { _maxReceivedMessageSize = value; }
    }

    public bool PortSharingEnabled
    {
      get { return _portSharingEnabled; }
      set { _portSharingEnabled = value; }
    }

    public OptionalReliableSessionDefinition ReliableSession
    {
      get { return _reliableSession; }
      set { _reliableSession = value; }
    }

    public NetTcpSecurityDefinition Security
    {
      get { return _security; }
      set { _security = value; }
    }

    public bool TransactionFlow
    {
      get { return _transactionFlow; }
      set { _transactionFlow = value; }
    }

    public TransactionProtocol TransactionProtocol
    {
      get { return _transactionProtocol; }
      set { _transactionProtocol = value; }
    }

    public TransferMode TransferMode
    {
      get { return _transferMode; }
      set { _transferMode = value; }
    }
    #region public methodguys
    /// <summary>
    /// Fills this definition from a NetTcpBinding after the base class has loaded the shared
    /// settings. Other binding types get ArgumentException.
    /// </summary>
    public override void LoadBinding(Binding binding)
    {
      if (binding is NetTcpBinding)
      {
        base.LoadBinding(binding);
        var tcpBinding = binding as NetTcpBinding;
        _hostNameComparisonMode = tcpBinding.HostNameComparisonMode;
        _listenBacklog = tcpBinding.ListenBacklog;
        _maxBufferPoolSize = tcpBinding.MaxBufferPoolSize;
        _maxBufferSize = tcpBinding.MaxBufferSize;
        _maxConnections = tcpBinding.MaxConnections;
        _maxReceivedMessageSize = tcpBinding.MaxReceivedMessageSize;
        _portSharingEnabled = tcpBinding.PortSharingEnabled;
        // Loads the session values into the existing definition. When the binding has no reliable
        // session, the field becomes null.
        if (tcpBinding.ReliableSession != null)
          _reliableSession.LoadOptionalReliableSession(tcpBinding.ReliableSession);
        else
          _reliableSession = null;
        // Loads security into the existing definition, or sets the field to null when the binding
        // has none.
        if (tcpBinding.Security != null)
          _security.LoadNetTcpSecurity(tcpBinding.Security);
        else
          _security = null;
        _transactionFlow = tcpBinding.TransactionFlow;
        // A null protocol on the binding skips this step, so _transactionProtocol keeps whatever
        // value it held before.
        if (tcpBinding.TransactionProtocol != null)
        {
          _transactionProtocol = GetTransactionProtocolEnumValue(tcpBinding.TransactionProtocol);
        }
        _transferMode = tcpBinding.TransferMode;
      }
      else
        throw new ArgumentException("binding must be NetTcpBinding");
    }
    /// <summary>
    /// Applies the stored values to a NetTcpBinding after the base class has applied the shared
    /// ones. Nested parts are written only where both this definition and the binding have them.
    /// </summary>
    public override void SetupBinding(Binding binding)
    {
      if (binding is NetTcpBinding)
      {
        base.SetupBinding(binding);
        var tcpBinding = binding as NetTcpBinding;
        tcpBinding.HostNameComparisonMode = _hostNameComparisonMode;
        tcpBinding.ListenBacklog = _listenBacklog;
        tcpBinding.MaxBufferPoolSize = _maxBufferPoolSize;
        tcpBinding.MaxBufferSize = _maxBufferSize;
        tcpBinding.MaxConnections = _maxConnections;
        tcpBinding.MaxReceivedMessageSize = _maxReceivedMessageSize;
        tcpBinding.PortSharingEnabled = _portSharingEnabled;
        if (_reliableSession != null && tcpBinding.ReliableSession != null)
          _reliableSession.SetupOptionalReliableSession(tcpBinding.ReliableSession);
        if (_security != null && tcpBinding.Security != null)
          _security.SetupNetTcpSecurity(tcpBinding.Security);
        tcpBinding.TransactionFlow = _transactionFlow;
        // Always overwrites the binding's protocol. An enum value that GetTransactionProtocol does
        // not list becomes WCF's Default protocol.
        tcpBinding.TransactionProtocol = GetTransactionProtocol(_transactionProtocol);
        tcpBinding.TransferMode = _transferMode;
      }
      else
        throw new ArgumentException("binding must be NetTcpBinding");
    }

    /// <summary>
    /// Compares against the four static protocol values that WCF exposes. Any other object throws
    /// an Exception whose message carries the argument's type name.
    /// </summary>
    private TransactionProtocol GetTransactionProtocolEnumValue(System.ServiceModel.TransactionProtocol transactionProtocol)
    {
      if (transactionProtocol == System.ServiceModel.TransactionProtocol.Default)
      {
        return TransactionProtocol.Default;
      }
      else if (transactionProtocol == System.ServiceModel.TransactionProtocol.OleTransactions)
      {
        return TransactionProtocol.OleTransactions;
      }
      else if (transactionProtocol == System.ServiceModel.TransactionProtocol.WSAtomicTransaction11)
      {
        return TransactionProtocol.WSAtomicTransaction11;
      }
      else if (transactionProtocol == System.ServiceModel.TransactionProtocol.WSAtomicTransactionOctober2004)
      {
        return TransactionProtocol.WSAtomicTransactionOctober2004;
      }
      else
        throw new Exception(string.Format("TransactionProtocol {0} not implemented", transactionProtocol.GetType().FullName));
    }
    /// <summary>
    /// The switch reads the _transactionProtocol field; its one caller passes that same field.
    /// Default and any unlisted value fall through to WCF's Default protocol.
    /// </summary>
    private System.ServiceModel.TransactionProtocol GetTransactionProtocol(TransactionProtocol transactionProtocol)
    {
      switch (_transactionProtocol)
      {
        case TransactionProtocol.OleTransactions:
          return System.ServiceModel.TransactionProtocol.OleTransactions;
        case TransactionProtocol.WSAtomicTransaction11:
          return System.ServiceModel.TransactionProtocol.WSAtomicTransaction11;
        case TransactionProtocol.WSAtomicTransactionOctober2004:
          return System.ServiceModel.TransactionProtocol.WSAtomicTransactionOctober2004;
        default:
          return System.ServiceModel.TransactionProtocol.Default;
      }
    }
    /// <summary>
    /// Requires an exact type match, so a subclass of NetTcpBinding returns false here even though
    /// the is check in LoadBinding and SetupBinding accepts it. Null throws ArgumentException.
    /// </summary>
    public override bool SupportsBinding(Binding binding)
    {
      if (binding == null)
        throw new ArgumentException("null binding", "binding");

      return binding.GetType().Equals(typeof(NetTcpBinding));
    }
    #endregion public methodguys
    #region IStorable Members

    /// <summary>
    /// Reads the base state first, then each field under the same key WriteToStream used.
    /// Primitives are read with GetValue&lt;T&gt; of their own type.
    /// </summary>
    public override void ReadFromStream(ObjectReadStream stream)
    {
      base.ReadFromStream(stream);
      _hostNameComparisonMode = stream.GetValue<HostNameComparisonMode>("_hostNameComparisonMode");
      _listenBacklog = stream.GetValue<int>("_listenBacklog");
      _maxBufferPoolSize = stream.GetValue<long>("_maxBufferPoolSize");
      _maxBufferSize = stream.GetValue<int>("_maxBufferSize");
      _maxConnections = stream.GetValue<int>("_maxConnections");
      _maxReceivedMessageSize = stream.GetValue<long>("_maxReceivedMessageSize");
      _portSharingEnabled = stream.GetValue<bool>("_portSharingEnabled");
      _reliableSession = stream.GetValue<OptionalReliableSessionDefinition>("_reliableSession");
      _security = stream.GetValue<NetTcpSecurityDefinition>("_security");
      _transactionFlow = stream.GetValue<bool>("_transactionFlow");
      _transactionProtocol = stream.GetValue<TransactionProtocol>("_transactionProtocol");
      _transferMode = stream.GetValue<TransferMode>("_transferMode");
    }

    /// <summary>
    /// Writes in the same order and under the same keys that ReadFromStream expects.
    /// </summary>
    public override void WriteToStream(ObjectWriteStream stream)
    {
      base.WriteToStream(stream);
      stream.AddValue("_hostNameComparisonMode", _hostNameComparisonMode);
      stream.AddValue("_listenBacklog", _listenBacklog);
      stream.AddValue("_maxBufferPoolSize", _maxBufferPoolSize);
      stream.AddValue("_maxBufferSize", _maxBufferSize);
      stream.AddValue("_maxConnections", _maxConnections);
      stream.AddValue("_maxReceivedMessageSize", _maxReceivedMessageSize);
      stream.AddValue("_portSharingEnabled", _portSharingEnabled);
      stream.AddValue("_reliableSession", _reliableSession);
      stream.AddValue("_security", _security);
      stream.AddValue("_transactionFlow", _transactionFlow);
      stream.AddValue("_transactionProtocol", _transactionProtocol);
      stream.AddValue("_transferMode", _transferMode);
    }

    #endregion IStorable Members
  }
}
