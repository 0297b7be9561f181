/*
 * Wraps the exception, if any, produced by a unit test run; a null Exception marks a result
 * without one.
 */
using System;
using JalteZa.Core.Data;

namespace JalteZa.Core.ExecutionEngine.UnitTesting
{
  [Serializable]
  public class TestResult
  {
    /// <summary>
    /// Shared instance built through the private constructor, so its Exception starts null.
    /// </summary>
    public static TestResult EmptyTestResult = new TestResult();
    Exception exception;

    private TestResult() { }
    public TestResult(Exception exception)
    {
      this.exception = exception;
    }

    public Exception Exception
    {
      get
      {
        return exception;
      }
      set
      {
        exception = value;
      }
    }

  }
}
