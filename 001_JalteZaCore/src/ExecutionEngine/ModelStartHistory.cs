/*
 * History entry carrying a model name; its text form is a translated label followed by that name.
 */
using System;
using JalteZa.Core.Utilities;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.ExecutionEngine
{
  [Serializable]
  public class ModelStartHistory : ExecutionHistory
  {
    public string ModelName;

    public ModelStartHistory(string subExecutionID)
      : base(subExecutionID) { }
    public override string ToString()
    {
      return " "+Translate.This("Model Ended") + " : " + ModelName;
    }
  }
}
