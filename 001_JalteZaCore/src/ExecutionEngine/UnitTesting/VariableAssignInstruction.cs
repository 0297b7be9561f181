/*
 * Test instruction that writes a fixed value into the run's data under the chosen variable name;
 * its assert is set to Ignore and only stores the type, name and value.
 */
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.ExecutionEngine.UnitTesting
{
  [DisplayName("Assign Value To Variable")]
  public class VariableAssignInstruction : VariableInstruction
  {
    public VariableAssignInstruction()
    {
      VariableAssert.Condition = TestVariableAssertType.Ignore;
    }

    [PropertyIndex(4)]
    [Editor(typeof(JalteZa.Core.Data.TypeEditors.PrimitiveAwarePropertyEditor), typeof(UITypeEditor))]
    public object Value
    {
      get { return VariableAssert.ExpectedValue; }
      set
      {
        if (VariableAssert.ExpectedValue == value) return;
        VariableAssert.ExpectedValue = value;
        OnPropertyChanged(new PropertyChangedEventArgs("Value"));
      }
    }

    /// <summary>
    /// Re-raises as DisplayName after a name or value change; the nested call ends because
    /// DisplayName matches neither name.
    /// </summary>
    protected override void OnPropertyChanged(PropertyChangedEventArgs e)
    {
      base.OnPropertyChanged(e);
      if (e.PropertyName == "VariableName" || e.PropertyName == "Value")
        OnPropertyChanged(new PropertyChangedEventArgs("DisplayName"));
    }
    public override string DisplayName
    {
      get
      {
        return string.Format(Translate.This("Assign value {1} to [{0}]"), VariableName, Value);
      }
    }

    /// <summary>
    /// Nulling the value lets the next read of Value re-derive the new type's default through the
    /// assert.
    /// </summary>
    protected override void OnVariableTypeChanged()
    {
      base.OnVariableTypeChanged();
      VariableAssert.ExpectedValue = null;
    }

    /// <summary>
    /// After base handling, the value is stored in e.Data under VariableName.
    /// </summary>
    internal override void OnComponentExecuting(TestComponentExecutingEventArgs e)
    {
      base.OnComponentExecuting(e);
      e.Data[VariableName] = Value;
    }
  }
}
