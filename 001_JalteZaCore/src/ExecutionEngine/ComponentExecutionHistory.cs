/*
 * History entry recording that a component ran, keeping its tracking id, class name and display
 * name alongside the base execution ids and timestamp.
 */
using System;
using System.Xml.Serialization;

using JalteZa.Core.Data;
using JalteZa.Framework.Translation;
using System.ServiceModel;
using JalteZa.Core.Utilities;

namespace JalteZa.Core.ExecutionEngine
{
  [Serializable]
  public class ComponentExecutionHistory : ExecutionHistory
  {
    public string ComponentTrackingId;
    public string ComponentClassName;
    public string ComponentName;

    public ComponentExecutionHistory(string subExecutionID)
      : base(subExecutionID) { }
    /// <summary>
    /// Timestamp is printed as raw ticks, not as a formatted time.
    /// </summary>
    public override string ToString()
    {
      return Timestamp +
        " " + Translate.This("Executing") + " " + ComponentName +
        " (" + ComponentClassName + ")";
    }
  }
}
