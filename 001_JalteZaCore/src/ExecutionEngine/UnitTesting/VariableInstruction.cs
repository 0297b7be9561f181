/*
 * Base for unit-test instructions that act on one variable of a component's data. Each owns a
 * TestVariableAssert holding the variable's type, name and expected value, persists it with the
 * instruction, and exposes type and name to the property grid; subclasses choose the condition and
 * what happens when the component executes. Validation checks that type and name are set and that
 * the name exists among the component's data definitions.
 */
using System;
using System.ComponentModel;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data.TypeEditors;
using System.Collections.Generic;
using JalteZa.Core.Utilities;
using JalteZa.Core.Data;
using System.Drawing.Design;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.ExecutionEngine.UnitTesting
{
  public abstract class VariableInstruction : ComponentInstruction
  {
    TestVariableAssert variableAssert = new TestVariableAssert();
    #region IStorable Members

    override public void WriteToStream(ObjectWriteStream stream)
    {
      base.WriteToStream(stream);
      stream.AddValue("variableAssert", variableAssert);
    }

    /// <summary>
    /// The stored assert replaces the default one, and its custom message is overwritten with this
    /// instruction's Description so failure messages follow it.
    /// </summary>
    override public void ReadFromStream(ObjectReadStream stream)
    {
      base.ReadFromStream(stream);
      variableAssert = stream.GetValue<TestVariableAssert>("variableAssert");
      if (variableAssert != null)
        variableAssert.CustomMessage = Description;
    }

    #endregion

    protected TestVariableAssert VariableAssert
    {
      get { return variableAssert; }
    }

    /// <summary>
    /// Order matters: the assert resets its expected value first, then the hook clears the name,
    /// then validation reruns.
    /// </summary>
    [PropertyIndex(0)]
    [RefreshProperties(RefreshProperties.All)]
    [TypeConverter(typeof(JalteZa.Core.Data.TypeEditors.SimpleTypeListTypeConverter))]
    public Type VariableType
    {
      get { return VariableAssert.VariableType; }
      set
      {
        if (VariableAssert.VariableType == value) return;
        VariableAssert.VariableType = value;
        OnVariableTypeChanged();
        IsValid(true);
      }
    }
    protected virtual void OnVariableTypeChanged()
    {
      variableAssert.VariableName = null;
    }

    [PropertyIndex(2)]
    [Editor("JalteZa.Tool.UnitTesting.VariableNameUITypeEditor, JalteZa.ToolShared", typeof(UITypeEditor))]
    public string VariableName
    {
      get { return variableAssert.VariableName; }
      set
      {
        if (variableAssert.VariableName == value) return;
        variableAssert.VariableName = value;
        OnPropertyChanged(new PropertyChangedEventArgs("VariableName"));
        IsValid(true);
      }
    }
    

    /// <summary>
    /// Reports at most one of its own problems: a missing type hides name checks, and the existence
    /// lookup runs only when both are set, using the handlers for the chosen type.
    /// </summary>
    protected override InvalidReason[] RunValidation()
    {
      List<InvalidReason> results = new List<InvalidReason>(base.RunValidation());

      if (VariableType == null)
      {
        results.Add(new InvalidReasonTranslated(this, "The variable type must be specified.", "VariableType"));
      }
      else if (string.IsNullOrEmpty(VariableName))
      {
        results.Add(new InvalidReasonTranslated(this, "The variable name must be specified.", "VariableName"));
      }
      else
      {
        DataDefinition[] definitions = DataUtilities.GetDataDefinitionsForComponent(Component);
        IDataHandler[] handlers = ComponentClassHandler.GetInstance().GetHandlersForTypes(new Type[] { VariableType });

        if (!VariableValidation.ValidateVariableNameExists(VariableName, definitions, handlers, false))
        {
          results.Add(new InvalidReason(this, string.Format(Translate.This("The variable '{0}' does not exist."), VariableName), "VariableName"));
        }

      }

      return results.ToArray();
    }

  }
}
