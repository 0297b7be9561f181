/*
 * Test rule asserting that a named variable exists in the data when its component executes.
 */
using System.ComponentModel;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.ExecutionEngine.UnitTesting
{
  [DisplayName("Variable Exists Rule")]
  public class VariableExistsRule : VariableInstruction
  {
    public VariableExistsRule()
    {
      VariableAssert.Condition = TestVariableAssertType.Exists;
    }

    /// <summary>
    /// Only the name appears in DisplayName, so only a name change refreshes it.
    /// </summary>
    protected override void OnPropertyChanged(PropertyChangedEventArgs e)
    {
      base.OnPropertyChanged(e);
      if (e.PropertyName == "VariableName")
        OnPropertyChanged(new PropertyChangedEventArgs("DisplayName"));
    }
    public override string DisplayName
    {
      get
      {
        return string.Format(Translate.This("Test if [{0}] exists"), VariableName);
      }
    }

    /// <summary>
    /// A missing variable makes Run throw TestFailedException, which propagates out of this
    /// handler.
    /// </summary>
    internal override void OnComponentExecuting(TestComponentExecutingEventArgs e)
    {
      base.OnComponentExecuting(e);
      VariableAssert.Run(e.Data);
    }
  }
}
