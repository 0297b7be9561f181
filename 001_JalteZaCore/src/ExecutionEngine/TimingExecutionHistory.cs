/*
 * History entry pairing a message with a measured duration.
 */
using System;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.ExecutionEngine
{
  [Serializable]
  public class TimingExecutionHistory : ExecutionHistory
  {
    public string Message;
    public TimeSpan TimeToExecute;

    public TimingExecutionHistory(string subExecutionID)
      : base(subExecutionID) { }
    public override string ToString()
    {
      // Example: a duration of 1.5 seconds prints as 'msg : 1500 ms   (00:00:01.5000000)', with
      // the unit label translated.
      return Message + " : " + TimeToExecute.TotalMilliseconds + " " + Translate.This("ms")+"   (" +TimeToExecute+")";
    }
  }
}
