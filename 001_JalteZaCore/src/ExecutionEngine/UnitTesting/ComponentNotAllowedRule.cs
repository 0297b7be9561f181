using JalteZa.Framework.Translation;
using System.ComponentModel;

namespace JalteZa.Core.ExecutionEngine.UnitTesting
{
    /// <summary>
    /// Determines that a component is not allowed to run for a specific test.
    /// This ComponentInstruction will automatically throw a TestFailedException
    /// if the component is actually executed.
    /// </summary>
    [DisplayName("Component Not Allowed Rule")]
    public class ComponentNotAllowedRule : ComponentInstruction
    {
        /// <summary>
        /// Gets the display name of the instruction.
        /// </summary>
        public override string DisplayName
        {
            get
            {
                return Translate.This("Component Not Allowed");
            }
        }

        /// <summary>
        /// Any execution fails the test, before the component does any work.
        /// </summary>
        internal override void OnComponentExecuting(TestComponentExecutingEventArgs e)
        {
            base.OnComponentExecuting(e);

            throw new TestFailedException(string.Format(Translate.This("Component '{0}' must not be executed in this test"), base.Component.Name), base.Description);
        }
    }
}
