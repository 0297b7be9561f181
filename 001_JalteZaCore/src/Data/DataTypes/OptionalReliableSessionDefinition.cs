/*
 * Extends the reliable-session definition with the Enabled flag of a WCF OptionalReliableSession.
 * Each load, apply, read and write method first runs the base class's version for the shared
 * session fields and then handles Enabled.
 */
using System.ServiceModel;

using JalteZa.Framework;

namespace JalteZa.Core.Data.DataTypes
{
  public class OptionalReliableSessionDefinition : ReliableSessionDefinition
  {
    public OptionalReliableSessionDefinition()
    {
    }

    private bool _enabled;

    public bool Enabled
    {
      get { return _enabled; }
      set { _enabled = value; }
    }
    #region publicmethods

    /// <summary>
    /// The base call copies the inactivity timeout and the ordering flag, so only Enabled is left
    /// for this step.
    /// </summary>
    public void LoadOptionalReliableSession(OptionalReliableSession optionalReliableSession)
    {
      LoadReliableSession(optionalReliableSession);
      _enabled = optionalReliableSession.Enabled;
    }

    public void SetupOptionalReliableSession(OptionalReliableSession optionalReliableSession)
    {
      SetupReliableSession(optionalReliableSession);
      optionalReliableSession.Enabled = _enabled;
    }
    #endregion publicmethods
    #region IStorable Members

    /// <summary>
    /// Base fields are read first, matching the order WriteToStream used.
    /// </summary>
    public override void ReadFromStream(ObjectReadStream stream)
    {
      base.ReadFromStream(stream);
      _enabled = stream.GetBoolean("_enabled");
    }

    public override void WriteToStream(ObjectWriteStream stream)
    {
      base.WriteToStream(stream);
      stream.AddValue("_enabled", _enabled);
    }

    #endregion IStorable Members
  }
}
