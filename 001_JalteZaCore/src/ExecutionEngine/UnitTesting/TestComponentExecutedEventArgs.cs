/*
 * Event data for test instructions after a component has run: the execution context, the data, the
 * component and any exception it threw. Exception is writable, so a handler can clear or replace
 * what was thrown.
 */
using JalteZa.Core.Data;
using System;

namespace JalteZa.Core.ExecutionEngine.UnitTesting
{
    class TestComponentExecutedEventArgs : EventArgs
    {
        private IOrchestrationComponent component;
        private TLExecutionContext context;
        private IData data;
        private Exception exception;

        /// <summary>
        /// Used for a run that finished without an exception.
        /// </summary>
        public TestComponentExecutedEventArgs(TLExecutionContext context, IData data, IOrchestrationComponent component)
            : this(context, data, component, null)
        {
        }

        public TestComponentExecutedEventArgs(TLExecutionContext context, IData data, IOrchestrationComponent component, Exception exception)
        {
            this.context = context;
            this.data = data;
            this.component = component;
            this.exception = exception;
        }

        /// <summary>
        /// Gets the context that is executing the test.
        /// </summary>
        public TLExecutionContext Context
        {
            get
            {
                return this.context;
            }
        }

        /// <summary>
        /// Gets the data that is being handled by the execution.
        /// </summary>
        public IData Data
        {
            get
            {
                return this.data;
            }
        }

        public IOrchestrationComponent Component
        {
            get
            {
                return this.component;
            }
        }

        public Exception Exception
        {
            get
            {
                return exception;
            }
            // All instructions in one pass share this args object, so a later handler sees any
            // value an earlier one set or cleared.
            set
            {
                exception = value;
            }
        }
    }
}
