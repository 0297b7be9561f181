/*
 * Abstract base for execution-history entries; each entry stamps itself with the current tick
 * count and ties itself to an execution id taken from the thread's engine context when one exists.
 */
using System;
using System.Xml.Serialization;

using JalteZa.Core.Data;
using System.ServiceModel;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.ExecutionEngine
{
  [Serializable]
  [XmlInclude(typeof(ComponentExecutionHistory))]
  [XmlInclude(typeof(LinkExecutionHistory))]
  [XmlInclude(typeof(ExceptionExecutionHistory))]
  public abstract class ExecutionHistory
  {
    public string ModelId;
    public string SubExecutionID;
    public string ExecutionID;
    public int ExecutionSequence;
    /// <summary>
    /// Kept out of both binary and XML serialization, so it is zero after a round trip.
    /// </summary>
    [NonSerialized, XmlIgnore]
    public int ListPosition;
    public long Timestamp = DateTime.Now.Ticks;

    protected ExecutionHistory(string subExecutionID)
    {
      SubExecutionID = subExecutionID;
      if (AbstractExecutionEngine.GetContextFromThread() == null)
      {
        // Assume this is the master execution
        ExecutionID = subExecutionID;
      }
      else
      {
        ExecutionID = AbstractExecutionEngine.GetContextFromThread().ID;
      }
    }

  }
}
