/*
 * Stores one assertion about a named variable: its type, whether it is an array, a condition and
 * an expected value, persisted through IStorable and edited in a property grid. Changing the type
 * or array flag re-derives a default expected value, and reading the expected value repairs it
 * when its type no longer fits. Run looks the variable up in an IData, checks existence conditions
 * directly, and for value conditions converts the actual value to the expected value's type before
 * comparing; every failure surfaces as a TestFailedException carrying the custom message.
 */
using System;
using System.Text;
using JalteZa.Core.Data;
using JalteZa.Core.Utilities;
using JalteZa.Core.PropertySheets;
using System.ComponentModel;
using System.Drawing.Design;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.ExecutionEngine.UnitTesting
{
  public class TestVariableAssert : IStorable
  {
    /// <summary>
    /// Shared zero-length array for callers needing an empty set of asserts.
    /// </summary>
    public static readonly TestVariableAssert[] EmptyTestVariableAsserts = new TestVariableAssert[0];
    string message;
    string variableName;
    Type variableType;
    bool variableIsArray;
    /// <summary>
    /// Holds a value of variableType, or an int element count when variableIsArray is set; null
    /// when no type is chosen.
    /// </summary>
    object expectedValue;
    TestVariableAssertType assertType;

    #region IStorable Members

    void IStorable.WriteToStream(ObjectWriteStream stream)
    {
      stream.AddValue("message", message);
      stream.AddValue("assertType", assertType);
      stream.AddValue("variableType", variableType);
      stream.AddValue("variableName", variableName);
      stream.AddValue("expectedValue", expectedValue);
      stream.AddValue("isArray", variableIsArray);
    }

    /// <summary>
    /// The array flag is read before the expected value because it picks the type to read it as: an
    /// int count for arrays, the variable type otherwise. With no stored type the expected value is
    /// dropped.
    /// </summary>
    void IStorable.ReadFromStream(ObjectReadStream stream)
    {
      message = stream.GetString("message");
      assertType = stream.GetValue<TestVariableAssertType>("assertType");
      variableType = stream.GetValue<Type>("variableType");
      variableName = stream.GetString("variableName");
      variableIsArray = stream.GetBoolean("isArray");
      if (variableType != null)
      {
        if (!variableIsArray)
          expectedValue = stream.GetValue("expectedValue", variableType);
        else
          expectedValue = stream.GetValue("expectedValue", typeof(int));
      }
      else
      {
        expectedValue = null;
      }
    }

    #endregion

    /// <summary>
    /// Assigning the same type is a no-op; a new type discards the expected value for a fresh
    /// default.
    /// </summary>
    [PropertyIndex(0)]
    [Browsable(false)]
    public Type VariableType
    {
      get { return variableType; }
      set
      {
        if (variableType == value) return;
        variableType = value;
        OnVariableTypeChanged();
      }
    }
    /// <summary>
    /// Flipping the array flag also resets the expected value, since a count and an element value
    /// have different types.
    /// </summary>
    [PropertyIndex(1)]
    [Browsable(false)]
    public bool VariableIsArray
    {
      get { return variableIsArray; }
      set
      {
        if (variableIsArray == value) return;
        variableIsArray = value;
        OnVariableTypeChanged();
      }
    }
    /// <summary>
    /// Derives the default expected value: null without a type, 0 for an array count, otherwise
    /// whatever the type's data handler creates, or null if no handler is registered. The handler
    /// gets false here, since arrays are handled above.
    /// </summary>
    void OnVariableTypeChanged()
    {
      if (variableType == null)
      {
        expectedValue = null;
      }
      else if(variableIsArray)
      {
        expectedValue = 0;
      }
      else
      {
        IDataHandler handler = ComponentClassHandler.GetInstance().GetHandlerForType(variableType);
        if (handler != null)
          expectedValue = handler.CreateNew(variableIsArray);
        else
          expectedValue = null;
      }
    }
    [PropertyIndex(2)]
    [ReadOnly(true)]
    public string VariableName
    {
      get { return variableName; }
      set { variableName = value; }
    }
    [PropertyIndex(3)]
    public TestVariableAssertType Condition
    {
      get { return assertType; }
      set
      {
        if (assertType == value) return;
        assertType = value;
      }
    }
    /// <summary>
    /// Looked up by name through HideIfValueIs, so renaming it breaks the property grid's show/hide
    /// rule; true only for non-array value comparisons.
    /// </summary>
    bool ShouldShowExpectedValue
    {
      get
      {
        return !variableIsArray && (assertType == TestVariableAssertType.Equal || assertType == TestVariableAssertType.Greater || 
          assertType == TestVariableAssertType.Less || assertType == TestVariableAssertType.NotEqual);
      }
    }
    /// <summary>
    /// Shares index 4 and the expectedValue field with ExpectedCount; the grid shows at most one of
    /// them, chosen by the array flag, and neither for Ignore, Exists or DoesNotExist.
    /// </summary>
    [PropertyIndex(4)]
    [Editor(typeof(JalteZa.Core.Data.TypeEditors.PrimitiveAwarePropertyEditor), typeof(UITypeEditor))]
    [HideIfValueIs("ShouldShowExpectedValue", false)]
    public object ExpectedValue
    {
      get
      {
        EnsureExpectedValue();
        return expectedValue;
      }
      set { expectedValue = value; }
    }
    /// <summary>
    /// Re-derives the default whenever the stored value is null or of the wrong type. Example: a
    /// non-array Int32 variable holding a string expected value is reset to the handler's default;
    /// an array holding a long count is reset to 0.
    /// </summary>
    void EnsureExpectedValue()
    {
      if (expectedValue == null)
      {
        OnVariableTypeChanged();
      } 
      else if(variableIsArray)
      {
        if (expectedValue.GetType() != typeof(int))
          OnVariableTypeChanged();
        else
        {
          //ok
        }
      }
      else
      {
        if (expectedValue.GetType() != variableType)
          OnVariableTypeChanged();
        else
        {
          //ok
        }
      }
    }
    bool ShouldShowExpectedCount
    {
      get
      {
        return variableIsArray && (assertType == TestVariableAssertType.Equal || assertType == TestVariableAssertType.Greater ||
          assertType == TestVariableAssertType.Less || assertType == TestVariableAssertType.NotEqual);
      }
    }
    [Editor(typeof(JalteZa.Core.Data.TypeEditors.PrimitiveAwarePropertyEditor), typeof(UITypeEditor))]
    [PropertyIndex(4)]
    [HideIfValueIs("ShouldShowExpectedCount", false)]
    public object ExpectedCount
    {
      get
      {
        EnsureExpectedValue();
        return expectedValue;
      }
      set { expectedValue = value; }
    }
    /// <summary>
    /// Custom message is hidden only for Ignore, whose Run checks nothing.
    /// </summary>
    bool ShouldShowCustomMessage
    {
      get
      {
        return assertType != TestVariableAssertType.Ignore;
      }
    }
    [PropertyIndex(5)]
    [HideIfValueIs("ShouldShowCustomMessage", false)]
    public string CustomMessage
    {
      get { return message; }
      set { message = value; }
    }

    /// <summary>
    /// Exists and DoesNotExist checks fail fast and end the run on success; Ignore checks nothing.
    /// </summary>
    public void Run(IData data)
    {
      switch (assertType)
      {
        case TestVariableAssertType.Ignore:
          return;
        case TestVariableAssertType.DoesNotExist:
          if (data.Exists(variableName))
            throw new TestFailedException(string.Format(Translate.This("Variable [{0}] must not exist"), variableName), message);
          return;
        case TestVariableAssertType.Exists:
          if (!data.Exists(variableName))
            throw new TestFailedException(string.Format(Translate.This("Variable [{0}] must exist"), variableName), message);
          return;
      }
      
      // For arrays the comparison is on Length, matching the int count kept as the expected value;
      // a missing array stays null, as any missing variable does.
      object value = data[variableName];
      if (variableIsArray && value != null)
        value = ((Array)value).Length;

      // Converts the actual value to the expected value's type so that, e.g., a stored long
      // compares equal to an expected int; conversion failures are ignored and the raw
      // value is compared.
      try
      {
        if (expectedValue != null)
          value = Convert.ChangeType(value, expectedValue.GetType());
      }
      catch
      {
      }

      // Only the four comparison kinds reach here; any other value does nothing.
      switch (assertType)
      {
        case TestVariableAssertType.Equal:
          AssertEqual(value, expectedValue);
          break;
        case TestVariableAssertType.NotEqual:
          AssertNotEqual(value, expectedValue);
          break;
        case TestVariableAssertType.Less:
          AssertLess(value, expectedValue);
          break;
        case TestVariableAssertType.Greater:
          AssertGreater(value, expectedValue);
          break;
      }
    }
    /// <summary>
    /// Text used in failure messages and ToString: null becomes NULL, a string abc becomes 'abc',
    /// anything else its ToString.
    /// </summary>
    string GetValueText(object value)
    {
      if (value == null)
        return "NULL";
      else if (value is string)
        return string.Format("'{0}'", value);
      else
        return value.ToString();
    }
    string ExpectedValueText
    {
      get
      {
        return GetValueText(expectedValue);
      }
    }
    /// <summary>
    /// object.Equals also compares runtime types, so boxed long 5 and int 5 differ; the earlier
    /// ChangeType is what makes them match.
    /// </summary>
    void AssertEqual(object value, object expectedValue)
    {
      if (!object.Equals(value, expectedValue))
        ThrowTestFailedException("=", value);
    }
    void AssertNotEqual(object value, object expectedValue)
    {
      if (object.Equals(value, expectedValue))
        ThrowTestFailedException("<>", value);
    }
    /// <summary>
    /// A null or non-comparable actual value fails with 'Cannot compare' rather than a comparison
    /// message. Example: actual 7, expected 5 gives CompareTo &gt; 0, so the test fails with
    /// '&lt;'.
    /// </summary>
    void AssertLess(object value, object expectedValue)
    {
      IComparable c = value as IComparable;
      if (c == null)
        throw new TestFailedException(string.Format(Translate.This("Cannot compare variable [{0}]"), variableName), message);
      if (c.CompareTo(expectedValue) >= 0)
        ThrowTestFailedException("<", value);
    }
    /// <summary>
    /// Mirror of AssertLess: fails when the actual value is equal to or below the expected one.
    /// </summary>
    void AssertGreater(object value, object expectedValue)
    {
      IComparable c = value as IComparable;
      if (c == null)
        throw new TestFailedException(string.Format(Translate.This("Cannot compare variable [{0}]"), variableName), message);
      if (c.CompareTo(expectedValue) <= 0)
        ThrowTestFailedException(">", value);
    }
    /// <summary>
    /// Builds e.g. 'Expected [Total] = 5, Actual [Total] = 7' and passes the custom message as the
    /// second argument.
    /// </summary>
    void ThrowTestFailedException(string condition, object actualValue)
    {
      throw new TestFailedException(
        string.Format(Translate.This("Expected [{0}] {1} {2}, Actual [{3}] = {4}"), variableName, condition, ExpectedValueText, variableName, GetValueText(actualValue)),
        message);
    }
    /// <summary>
    /// Array asserts describe the count, e.g. '[Items.Count] &gt; 2'; an unknown condition falls
    /// back to the type name.
    /// </summary>
    public override string ToString()
    {
      switch (assertType)
      {
        case TestVariableAssertType.Ignore:
          return string.Format(Translate.This("Ignore [{0}]"), variableName);
        case TestVariableAssertType.Exists:
          return string.Format(Translate.This("[{0}] exists"), variableName);
        case TestVariableAssertType.DoesNotExist:
          return string.Format(Translate.This("[{0}] does not exist"), variableName);
        case TestVariableAssertType.Equal:
          if (variableIsArray)
            return string.Format("[{0}."+Translate.This("Count")+"] = {1}", variableName, ExpectedValueText);
          else
            return string.Format("[{0}] = {1}", variableName, ExpectedValueText);
        case TestVariableAssertType.NotEqual:
          if (variableIsArray)
            return string.Format("[{0}."+Translate.This("Count")+"] <> {1}", variableName, ExpectedValueText);
          else
            return string.Format("[{0}] <> {1}", variableName, ExpectedValueText);
        case TestVariableAssertType.Less:
          if (variableIsArray)
            return string.Format("[{0}."+Translate.This("Count")+"] < {1}", variableName, ExpectedValueText);
          else
            return string.Format("[{0}] < {1}", variableName, ExpectedValueText);
        case TestVariableAssertType.Greater:
          if (variableIsArray)
            return string.Format("[{0}."+Translate.This("Count")+"] > {1}", variableName, ExpectedValueText);
          else
            return string.Format("[{0}] > {1}", variableName, ExpectedValueText);
      }
      return base.ToString();
    }
  }
}
