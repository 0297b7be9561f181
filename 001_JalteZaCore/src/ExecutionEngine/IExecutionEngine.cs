/*
 * Declares an engine that runs components against data and returns a delegate for each type; a
 * delegate's Execute returns a component and sets an output path.
 */
using System;
using JalteZa.Core.Data;

namespace JalteZa.Core.ExecutionEngine
{
    public interface IExecutionDelegate
    {
        IOrchestrationComponent Execute(IData data, IOrchestrationComponent comp, out string outputPath, IExecutionEngine engine, TLExecutionContext context);
    }

    public interface IExecutionEngine
    {
        TLExecutionContext GetExecutionContext();

        void ExecuteComponent(IData data, IOrchestrationComponent comp);

        IExecutionDelegate GetDelegate(Type t);
    }
}
