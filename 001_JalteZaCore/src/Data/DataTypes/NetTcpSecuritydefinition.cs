/*
 * Keeps a TCP binding's security block in storable form: a SecurityMode plus nested message and
 * transport definitions. LoadNetTcpSecurity reads a live NetTcpSecurity into the existing nested
 * instances, and SetupNetTcpSecurity pushes the values back onto the binding's objects. The stream
 * methods persist the three parts under their field names.
 */
using System.ServiceModel;

using JalteZa.Framework;

namespace JalteZa.Core.Data.DataTypes
{
  public sealed class NetTcpSecurityDefinition : IStorable
  {
    public NetTcpSecurityDefinition()
    {
    }

    private MessageSecurityOverTcpDefinition _message = new MessageSecurityOverTcpDefinition();
    private SecurityMode _mode;
    private TcpTransportSecurityDefinition _transport = new TcpTransportSecurityDefinition();

    public MessageSecurityOverTcpDefinition Message
    {
      get { return _message; }
      set { _message = value; }
    }

    public SecurityMode Mode
    {
      get { return _mode; }
      set { _mode = value; }
    }

    public TcpTransportSecurityDefinition Transport
    {
      get { return _transport; }
      set { _transport = value; }
    }
    #region public methodguys
    /// <summary>
    /// Loads into the current nested instances in place instead of replacing them. A part the
    /// source lacks sets the matching field to null.
    /// </summary>
    public void LoadNetTcpSecurity(NetTcpSecurity netTcpSecurity)
    {
      if (netTcpSecurity.Message != null)
        _message.LoadMessageSecurityOverTcp(netTcpSecurity.Message);
      else
        _message = null;
      _mode = netTcpSecurity.Mode;
      if (netTcpSecurity.Transport != null)
        _transport.LoadTcpTransportSecurity(netTcpSecurity.Transport);
      else
        _transport = null;
    }

    /// <summary>
    /// The mode is always applied. The message or transport part is applied only when both sides
    /// have it, so a null part leaves the binding's current values unchanged.
    /// </summary>
    public void SetupNetTcpSecurity(NetTcpSecurity netTcpSecurity)
    {
      if (_message != null && netTcpSecurity.Message != null)
        _message.SetupMessageSecurityOverTcp(netTcpSecurity.Message);
      netTcpSecurity.Mode = _mode;
      if (_transport != null && netTcpSecurity.Transport != null)
        _transport.SetupTcpTransportSecurity(netTcpSecurity.Transport);
    }
    #endregion public methodguys
    #region IStorable Members

    /// <summary>
    /// Keys match WriteToStream. The nested definitions are read back as whole objects.
    /// </summary>
    public void ReadFromStream(ObjectReadStream stream)
    {
      _message = stream.GetValue<MessageSecurityOverTcpDefinition>("_message");
      _mode = stream.GetValue<SecurityMode>("_mode");
      _transport = stream.GetValue<TcpTransportSecurityDefinition>("_transport");
    }

    public void WriteToStream(ObjectWriteStream stream)
    {
      stream.AddValue("_message", _message);
      stream.AddValue("_mode", _mode);
      stream.AddValue("_transport", _transport);
    }

    #endregion IStorable Members
  }
}
