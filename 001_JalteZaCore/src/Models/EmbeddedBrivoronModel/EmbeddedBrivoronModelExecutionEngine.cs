/*
 * Runs an embedded model once from its single initial component and returns the data produced at
 * its end component. Run hands control to the base engine's ExecuteComponent, the end delegate
 * registered here stores the result and a success flag in the engine's single execution context,
 * and Run then reads that context to return the data or throw. The cleanup and end hooks do
 * nothing.
 */
using System;
using JalteZa.Core.Data;
using JalteZa.Core.ExecutionEngine;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Models.EmbeddedBrivoronModel {
    /// <summary>
    /// The execution engine for embedded brivoron models since it is an embeded model going through this would be a little different.
    /// </summary>
    public class EmbeddedBrivoronModelExecutionEngine : AbstractExecutionEngine {
        private ISingleEntryPointComponentModel model;
        /// <summary>
        /// One context per engine, returned by every GetExecutionContext call and shared by all Run
        /// calls on this instance.
        /// </summary>
        private TLExecutionContext context = new TLExecutionContext();



        /// <summary>
        /// constructor.
        /// </summary>
        /// <param name="model"></param>
        public EmbeddedBrivoronModelExecutionEngine(EmbeddedBrivoronModelDataType model) {
            // Stored as an ISingleEntryPointComponentModel; only InitialComponent is read from it.
            this.model = model;
        }

        protected override void HandleCleanup(TLExecutionContext context) {
            return;
        }

        public IData Run(IData data) {
            IOrchestrationComponent entryPoint = model.InitialComponent;


            ExecuteComponent(data, entryPoint);

            // Same object as the field, since GetExecutionContext returns it.
            TLExecutionContext context = this.GetExecutionContext();
            // Set by EmbeddedEndDelegate when an end component is reached.
            if (context.GracefullyTerminated) {
                return (IData)context.ResultingData;
            } else {
                // Without graceful termination, a stored exception becomes the inner exception;
                // with none stored, a generic translated error is thrown.
                if (context.ResultingException != null) {
                    throw new Exception(Translate.This("process ended with exception"), context.ResultingException);
                } else {

                    throw new Exception(Translate.This("process ended without either blowing up or returning data.  contact administrator"));
                }

            }
        }

        public override TLExecutionContext GetExecutionContext() {
            return context;
        }


        protected override void HandleExcecutionEnd(TLExecutionContext context, IData data, IData finalData) {
        }

        protected override void HandleExcecutionTerminated(IData finalData, IOrchestrationComponent comp, Exception ex, TLExecutionContext context) {
        }
        protected override void RegisterDelegates(RegistrationBase baseClass) {
            base.RegisterDelegates(baseClass);
            // Registered after the base registrations, so end components are handled by
            // EmbeddedEndDelegate.
            baseClass.RegisterObjectForType(typeof(IEndComponent), new EmbeddedEndDelegate());
        }


    }

    /// <summary>
    /// simple end delegate for embedded model.  All it does is return the data when done.
    /// </summary>
    internal class EmbeddedEndDelegate : IExecutionDelegate {
        /// <summary>
        /// Asks the end component for its resulting data, marks the context as gracefully
        /// terminated and returns null with an empty output path.
        /// </summary>
        public IOrchestrationComponent Execute(IData data, IOrchestrationComponent comp, out string outputPath, IExecutionEngine engine, TLExecutionContext context) {
            outputPath = "";
            IEndComponent msc = (IEndComponent)comp;
            context.ResultingData = msc.GetResultingData(data);
            context.GracefullyTerminated = true;
            return null;
        }
    }
}
