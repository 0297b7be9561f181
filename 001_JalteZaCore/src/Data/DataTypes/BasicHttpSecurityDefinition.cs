/*
 * Keeps the security block of a basic HTTP binding in storable form: a mode plus nested message
 * and transport definitions. LoadSecurity rebuilds the nested definitions from a live
 * BasicHttpSecurity, and SetupSecurity pushes them back. Each nested definition handles its own
 * WCF object through its own methods. The stream methods persist the three parts under their field
 * names.
 */
using System.ServiceModel;

using JalteZa.Framework;

namespace JalteZa.Core.Data.DataTypes
{
  #region ClassDefinitions

  public sealed class BasicHttpSecurityDefinition : IStorable
  {
    public BasicHttpSecurityDefinition()
    {
    }

    /// <summary>
    /// Both nested definitions start non-null. LoadSecurity and ReadFromStream may later replace
    /// them, with null where the source has none.
    /// </summary>
    private BasicHttpMessageSecurityDefinition _message = new BasicHttpMessageSecurityDefinition();
    private BasicHttpSecurityMode _mode;
    private HttpTransportSecurityDefinition _transport = new HttpTransportSecurityDefinition();

    public BasicHttpMessageSecurityDefinition Message
    {
      get { return _message; }
      set { _message = value; }
    }

    public BasicHttpSecurityMode Mode
    {
      get { return _mode; }
      set { _mode = value; }
    }

    public HttpTransportSecurityDefinition Transport
    {
      get { return _transport; }
      set { _transport = value; }
    }
    #region public methodguys

    /// <summary>
    /// Creates fresh nested instances rather than reusing the old ones, so no values from an
    /// earlier load remain. A part missing from the source becomes null here.
    /// </summary>
    public void LoadSecurity(BasicHttpSecurity security)
    {
      if (security.Message != null)
      {
        _message = new BasicHttpMessageSecurityDefinition();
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
    /// The mode is always applied. A nested part is applied only when both the binding and this
    /// definition have it; otherwise the binding keeps its current values for that part.
    /// </summary>
    public void SetupSecurity(BasicHttpSecurity security)
    {
      if ((security.Message != null) && (Message != null))
      {
        Message.SetupMessageSecurity(security.Message);
      }
      security.Mode = Mode;
      if ((security.Transport != null) && (Transport != null))
      {
        Transport.SetupTransportSecurity(security.Transport);
      }
    }

    #endregion public methodguys

    #region IStorable Members

    public void ReadFromStream(ObjectReadStream stream)
    {
      _message = stream.GetValue<BasicHttpMessageSecurityDefinition>("_message");
      _mode = stream.GetValue<BasicHttpSecurityMode>("_mode");
      _transport = stream.GetValue<HttpTransportSecurityDefinition>("_transport");
    }

    /// <summary>
    /// Writes through the properties, which return the fields unchanged, under the same keys
    /// ReadFromStream expects.
    /// </summary>
    public void WriteToStream(ObjectWriteStream stream)
    {
      stream.AddValue("_message", Message);
      stream.AddValue("_mode", Mode);
      stream.AddValue("_transport", Transport);
    }

    #endregion IStorable Members
  }

  #endregion ClassDefinitions
}
