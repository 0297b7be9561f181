/*
 * Test instruction that expects its component to throw. An ordinary exception is cleared after the
 * run, so execution goes on. No exception, or a TestFailedException, fails the test.
 */
using JalteZa.Framework;
using JalteZa.Framework.Translation;
using System.ComponentModel;

namespace JalteZa.Core.ExecutionEngine.UnitTesting
{
    [DisplayName("Component Exception Expected")]
    public class ComponentExceptionExpectedRule : ComponentInstruction
    {
        public override string DisplayName
        {
            get
            {
                return Translate.This("Component Exception Expected");
            }
        }

        internal override void OnComponentExecuted(TestComponentExecutedEventArgs e)
        {
            base.OnComponentExecuted(e);

            // A TestFailedException raised by another instruction is not swallowed; this rule's
            // own failure is thrown in its place.
            if (e.Exception != null && !(e.Exception is TestFailedException))
                e.Exception = null;
            else
                throw new TestFailedException(string.Format(Translate.This("Component '{0}' must throw an exception"), base.Component.Name), base.Description);
        }
    }
}
