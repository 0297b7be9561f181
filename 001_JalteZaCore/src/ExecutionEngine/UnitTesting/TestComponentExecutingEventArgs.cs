/*
 * Event data handed to test instructions before a component runs. Through the inherited Cancel
 * flag, an instruction can stop the component running. CancelOutputPath and CancelOutputData then
 * carry the path and data mappings to continue with, as the skip instruction sets them. Context,
 * data and component are fixed at construction.
 */
using JalteZa.Core.Data;
using System.ComponentModel;
using JalteZa.Core.Data.DataTypes;

namespace JalteZa.Core.ExecutionEngine.UnitTesting
{
    class TestComponentExecutingEventArgs : CancelEventArgs
    {
        private IOrchestrationComponent component;
        private TLExecutionContext context;
        private IData data;

        /// <summary>
        /// Both cancel fields stay null unless a handler sets them, as the skip instruction does
        /// together with Cancel.
        /// </summary>
        private string cancelOutputPath;
        private DataMappingCollection cancelOutputData;

        public TestComponentExecutingEventArgs(TLExecutionContext context, IData data, IOrchestrationComponent component)
        {
            this.context = context;
            this.data = data;
            this.component = component;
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

        public string CancelOutputPath
        {
            get
            {
                return this.cancelOutputPath;
            }
            set
            {
                this.cancelOutputPath = value;
            }
        }

        /// <summary>
        /// Handlers share this object, so a later instruction in the list can overwrite mappings
        /// that an earlier one set.
        /// </summary>
        public DataMappingCollection CancelOutputData
        {
            get
            {
                return this.cancelOutputData;
            }
            set
            {
                this.cancelOutputData = value;
            }
        }
    }
}
