/*
 * Component that can be switched off. RunAsDisabled takes the data, the execution context, an
 * output path override and an output data override, and returns an array of components to continue
 * with.
 */
using JalteZa.Framework;
using JalteZa.Core.Data;
using JalteZa.Core.ExecutionEngine;
using JalteZa.Core.Data.DataTypes;

namespace JalteZa.Core
{
    public interface IDisabledComponent : IOrchestrationComponent
    {
        bool IsEnabled { get; set; }
        IOrchestrationComponent[] RunAsDisabled(IData data, TLExecutionContext context, string outputPathOverride, DataMappingCollection outputDataOverride);
        /// <summary>
        /// These two members report the validation breaks that apply while the component is
        /// disabled.
        /// </summary>
        InvalidReason[] GetDisabledValidationBreaks();
        bool IsDisabledValid { get; }
    }
}
