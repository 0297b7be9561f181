using System;
using System.IO;
using JalteZa.Core.Data;
using JalteZa.Core.ExecutionEngine;
using JalteZa.Core.ExecutionEngine.UnitTesting;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Models.Monitoring {
    /// <summary>
    /// The execution engine for monitoring automation includes the extra overriding methods to start the process,
    /// a delegate to the monitoring components, and the ability to run unit tests.
    /// </summary>
    public class MonitoringExecutionEngine : AbstractExecutionEngine {
        /// <summary>
        /// Runs monitoring models. Each thread keeps its own execution context.
        /// </summary>
        private MonitoringModel model;
        private AbstractOrchestrationProject project;

        /// <summary>
        /// Constructor which takes a project
        /// </summary>
        /// <param name="project"></param>
        public MonitoringExecutionEngine(AbstractOrchestrationProject project) {
            try {
                this.project = project;
                model = (MonitoringModel)project.GetPrimaryComponentModel();
            } catch (Exception e) {
                log.LogError(null, e);
                throw new Exception(Translate.This("could not load project"), e);
            }
        }

        /// <summary>
        /// Consturor which takes a file and loads the associated project
        /// </summary>
        /// <param name="info"></param>
        public MonitoringExecutionEngine(FileInfo info) {
            try {
                project = AbstractOrchestrationProject.OpenProject(info);
                // Uses the first model listed in the project's setup. An empty list is reported as
                // "could not load project".
                model = (MonitoringModel)project.GetComponentModel(project.ProjectSetupData.Models[0]);
            } catch (Exception e) {
                log.LogError(null, e);
                throw new Exception(Translate.This("could not load project"), e);
            }
        }

        /// <summary>
        /// Register the delegate for the IMonitoring component
        /// </summary>
        /// <param name="baseClass"></param>
        protected override void RegisterDelegates(RegistrationBase baseClass) {
            base.RegisterDelegates(baseClass);
            baseClass.RegisterObjectForType(typeof(IMonitoringComponent), new MonitoringComponentDelegate());
        }

        /// <summary>
        /// Start a unit test for a monitoring automation.
        /// </summary>
        /// <param name="testName"></param>
        /// <param name="testRunId"></param>
        /// <returns></returns>
        public IData StartTest(string testName, string testRunId) {
            // The start data is cloned so that a test run never changes the stored scenario.
            ITestManagerService service = project.GetService<ITestManagerService>();
            TestingScenario test = service.GetTest(testName);

            if (test == null)
                throw new ArgumentException(string.Format(Translate.This("The test '{0}' does not exist"), testName), "testName");

            IData startData = (IData)test.StartData.Clone();

            return StartInternal(startData, test, testRunId);
        }

        /// <summary>
        /// Start the engine with a starting data object.
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public IData Start(IData data) {
            return StartInternal(data, null, null);
        }

        /// <summary>
        /// Start the engine with starting data, testing scenario and a test run id.
        /// </summary>
        /// <param name="data"></param>
        /// <param name="testingScenario"></param>
        /// <param name="testRunId"></param>
        /// <returns></returns>
        private IData StartInternal(IData data, TestingScenario testingScenario, string testRunId) {

            try {
                // The current project is set first, because components may read it while running.
                CurrentProjectHolder.GetInstance().Project = project;

                try {

                    DoDataCheck(data, this.model);
                    IOrchestrationComponent[] initalComps = model.InitialComponents;

                    if (initalComps == null || initalComps.Length==0)
                        throw new Exception(Translate.This("there must be at least one start or monitoring component in the main model of this project"));

                    TLExecutionContext context = GetExecutionContext();
                    context.TestRunId = testRunId;
                    context.TestingScenario = testingScenario;


                    // Every initial component runs in turn with the same data object, and the
                    // result is whatever the shared context holds at the end.
                    foreach (IOrchestrationComponent comp in initalComps) {
                        ExecuteComponent(data, comp);
                    }
                    return context.ResultingData;
                } finally {
                    // The context on the thread is cleared after each start, even on failure, so
                    // the next call on this thread begins with a new context.
                    ClearContextsFromThread();
                }

            } catch (Exception e) {
                log.LogError(this, e);
                throw new Exception(Translate.This("Error starting monitoring process"), e);
            }
        }

        /// <summary>
        /// Monitoring agents require the ability to store their context in a thread.  This is done with 
        /// GetContextFromThread and StoreContextOnThread.
        /// </summary>
        /// <returns></returns>
        public override TLExecutionContext GetExecutionContext() {
            // The first call on a thread creates a context, stores it on the thread and marks the
            // project as started.
            if (GetContextFromThread() != null) {
                return GetContextFromThread();
            } else {
                TLExecutionContext retVal = new TLExecutionContext();
                StoreContextOnThread(retVal);
                retVal.ProjectStarted();
                return retVal;
            }
        }

        /// <summary>
        /// For the monitoring, unlike other abstract implementations do not have to track ending as each monitoring component continues
        /// after ending.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="data"></param>
        /// <param name="finalData"></param>
        protected override void HandleExcecutionEnd(TLExecutionContext context, IData data, IData finalData) {
            // Cleans up the final data on both normal end and termination.
            if(finalData!=null)
                finalData.CleanUp();
        }

        protected override void HandleExcecutionTerminated(IData finalData, IOrchestrationComponent comp, Exception ex,TLExecutionContext context) {
            if (finalData != null)
                finalData.CleanUp();
        }


    }
}
