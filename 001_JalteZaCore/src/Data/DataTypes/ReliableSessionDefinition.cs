/*
 * Keeps a WCF ReliableSession's inactivity timeout and ordering flag in storable form. The timeout
 * is held as a TimeSpanDataType and converted to and from System.TimeSpan through ticks. The
 * stream methods are virtual so that a subclass can persist more fields after these.
 */
using System.ServiceModel;

using JalteZa.Framework;

namespace JalteZa.Core.Data.DataTypes
{
  public class ReliableSessionDefinition : IStorable
  {
    public ReliableSessionDefinition()
    {
    }

    private TimeSpanDataType _inactivityTimeout;
    private bool _ordered;

    public TimeSpanDataType InactivityTimeout
    {
      get { return _inactivityTimeout; }
      set { _inactivityTimeout = value; }
    }

    public bool Ordered
    {
      get { return _ordered; }
      set { _ordered = value; }
    }
    #region public methodguys
    public void LoadReliableSession(ReliableSession reliableSession)
    {
      // Wraps the live TimeSpan in a TimeSpanDataType so it can be stored.
      _inactivityTimeout = new TimeSpanDataType(reliableSession.InactivityTimeout);
      _ordered = reliableSession.Ordered;
    }

    public void SetupReliableSession(ReliableSession reliableSession)
    {
      // Rebuilds a TimeSpan from the stored ticks; a ten-minute timeout round-trips as
      // 6,000,000,000 ticks. The timeout must be set first, either by LoadReliableSession or by
      // ReadFromStream.
      reliableSession.InactivityTimeout = new System.TimeSpan(_inactivityTimeout.Ticks);
      reliableSession.Ordered = _ordered;
    }
    #endregion public methodguys
    #region IStorable Members

    /// <summary>
    /// Virtual so that a subclass can call this first and then read its own keys.
    /// </summary>
    public virtual void ReadFromStream(ObjectReadStream stream)
    {
      _inactivityTimeout = stream.GetValue<TimeSpanDataType>("_inactivityTimeout");
      _ordered = stream.GetBoolean("_ordered");
    }

    public virtual void WriteToStream(ObjectWriteStream stream)
    {
      stream.AddValue("_inactivityTimeout", _inactivityTimeout);
      stream.AddValue("_ordered", _ordered);
    }

    #endregion IStorable Members
  }
}
