using System;
using JalteZa.Core.Data;
using JalteZa.Framework;

namespace JalteZa.Core.ExecutionEngine.UnitTesting
{
    /// <summary>
    /// Provides data for the event that signals that a test execution has ended.
    /// </summary>
    class TestExecutionEndedEventArgs : EventArgs
    {
        private TLExecutionContext context;
        private Exception exception;

        /// <summary>
        /// Used when the test ended without an exception.
        /// </summary>
        public TestExecutionEndedEventArgs(TLExecutionContext context)
            : this(context, null)
        {
        }

        public TestExecutionEndedEventArgs(TLExecutionContext context, Exception exception)
        {
            this.context = context;
            // Null means the execution ended without an exception.
            this.exception = exception;
        }

        /// <summary>
        /// Gets the context where the test was executed.
        /// </summary>
        public TLExecutionContext Context
        {
            get
            {
                return this.context;
            }
        }

        /// <summary>
        /// Gets the exception that was thrown in the context.
        /// </summary>
        public Exception Exception
        {
            get
            {
                return this.exception;
            }
        }
    }
}
