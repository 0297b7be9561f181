/*
 * Test rule comparing a variable's value with an expected value by equal, not equal, greater or
 * less when its component executes. It maps its own condition enum onto the assert's condition,
 * forwards the expected value to the assert, and keeps DisplayName in step with name, condition
 * and value changes.
 */
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.ExecutionEngine.UnitTesting
{
  [DisplayName("Variable Value Rule")]
  public class VariableValueRule : VariableInstruction
  {
    public VariableValueRule()
    {
      VariableAssert.Condition = TestVariableAssertType.Equal;
    }
    /// <summary>
    /// The assert's existence and Ignore kinds have no counterpart here and read as Equal.
    /// </summary>
    [PropertyIndex(3)]
    public VariableValueCondition Condition
    {
      get
      {
        switch (VariableAssert.Condition)
        {
          case TestVariableAssertType.Equal:
            return VariableValueCondition.Equal;
          case TestVariableAssertType.NotEqual:
            return VariableValueCondition.NotEqual;
          case TestVariableAssertType.Greater:
            return VariableValueCondition.Greater;
          case TestVariableAssertType.Less:
            return VariableValueCondition.Less;
        }
        return VariableValueCondition.Equal;
      }
      // Unmatched values map to Equal; an unchanged condition returns early, so no change event
      // fires.
      set
      {
        TestVariableAssertType condition;
        switch (value)
        {
          case VariableValueCondition.Equal:
            condition = TestVariableAssertType.Equal;
            break;
          case VariableValueCondition.NotEqual:
            condition = TestVariableAssertType.NotEqual;
            break;
          case VariableValueCondition.Greater:
            condition = TestVariableAssertType.Greater;
            break;
          case VariableValueCondition.Less:
            condition = TestVariableAssertType.Less;
            break;
          default:
            condition = TestVariableAssertType.Equal;
            break;
        }
        if (VariableAssert.Condition == condition) return;
        VariableAssert.Condition = condition;
        OnPropertyChanged(new PropertyChangedEventArgs("Condition"));
      }
    }
    /// <summary>
    /// Reading goes through the assert's ExpectedValue, so once a type is set this returns a
    /// derived default instead of null where the type has a handler.
    /// </summary>
    [PropertyIndex(4)]
    [Editor(typeof(JalteZa.Core.Data.TypeEditors.PrimitiveAwarePropertyEditor), typeof(UITypeEditor))]
    public object ExpectedValue
    {
      get { return VariableAssert.ExpectedValue; }
      set
      {
        if (VariableAssert.ExpectedValue == value) return;
        VariableAssert.ExpectedValue = value;
        OnPropertyChanged(new PropertyChangedEventArgs("ExpectedValue"));
      }
    }

    /// <summary>
    /// Each relevant change also raises DisplayName; the recursive call stops because DisplayName
    /// is not in the list.
    /// </summary>
    protected override void OnPropertyChanged(PropertyChangedEventArgs e)
    {
      base.OnPropertyChanged(e);
      if (e.PropertyName == "VariableName" || e.PropertyName == "Condition" || e.PropertyName == "ExpectedValue")
        OnPropertyChanged(new PropertyChangedEventArgs("DisplayName"));
    }
    /// <summary>
    /// Example: VariableName Total, Greater, expected 10 gives 'Test if [Total] &gt; 10'; a string
    /// expected value abc is quoted as 'abc', and null prints NULL.
    /// </summary>
    public override string DisplayName
    {
      get
      {
        string condition;
        switch (VariableAssert.Condition)
        {
          case TestVariableAssertType.Equal:
            condition = "=";
            break;
          case TestVariableAssertType.NotEqual:
            condition = "<>";
            break;
          case TestVariableAssertType.Greater:
            condition = ">";
            break;
          case TestVariableAssertType.Less:
            condition = "<";
            break;
          default:
            condition = "=";
            break;
        }
        if (ExpectedValue == null)
          return string.Format(Translate.This("Test if [{0}] {1} NULL"), VariableName, condition);
        else if (ExpectedValue is string)
          return string.Format(Translate.This("Test if [{0}] {1} '{2}'"), VariableName, condition, ExpectedValue);
        else
          return string.Format(Translate.This("Test if [{0}] {1} {2}"), VariableName, condition, ExpectedValue);
      }
    }

    /// <summary>
    /// Nulling the value here means the next read re-derives the default for the new type.
    /// </summary>
    protected override void OnVariableTypeChanged()
    {
      base.OnVariableTypeChanged();
      VariableAssert.ExpectedValue = null;
    }

    /// <summary>
    /// A failed comparison throws TestFailedException out of this handler; a non-comparable actual
    /// value also fails for Greater and Less.
    /// </summary>
    internal override void OnComponentExecuting(TestComponentExecutingEventArgs e)
    {
      base.OnComponentExecuting(e);
      VariableAssert.Run(e.Data);
    }
  }
}
