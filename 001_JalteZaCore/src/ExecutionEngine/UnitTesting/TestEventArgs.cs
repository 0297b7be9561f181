/*
 * Event data that names the TestingScenario an event concerns; the scenario is set at construction
 * and cannot be changed.
 */
using System;

namespace JalteZa.Core.ExecutionEngine.UnitTesting
{
    public class TestEventArgs : EventArgs
    {
        private TestingScenario test;

        public TestEventArgs(TestingScenario test)
        {
            this.test = test;
        }

        public TestingScenario Test
        {
            get
            {
                return this.test;
            }
        }

    }
}
