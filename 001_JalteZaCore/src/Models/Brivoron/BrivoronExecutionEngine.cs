/*
 * Each Start or StartTest call resolves a start model and funnels into StartInternal, which
 * executes that model's initial component and turns the thread's execution context into a result
 * or an exception. Both constructors resolve the primary model once and open the performance
 * counters. Both constructors, and every run, also assign this engine's project to the
 * CurrentProjectHolder singleton. The end and termination handlers release the final data.
 */
using System;
using System.Diagnostics;
using System.IO;
using JalteZa.Core.Data;
using JalteZa.Core.ExecutionEngine;
using JalteZa.Core.ExecutionEngine.UnitTesting;
using JalteZa.Core.Utilities;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Models.Brivoron
{
	/// <summary>
	/// Runs one brivoron process per call on the calling thread, with its context kept on that
	/// thread and cleared when the run ends.
	/// </summary>
	public class BrivoronExecutionEngine : AbstractExecutionEngine
	{
		/// <summary>
		/// The explicit cast means a primary model that is not an ISingleEntryPointComponentModel
		/// throws InvalidCastException in the constructor.
		/// </summary>
		private ISingleEntryPointComponentModel primaryModel = null;
		private AbstractOrchestrationProject project;
		BrivoronPerformanceCounters perfCounters;

		public BrivoronExecutionEngine(AbstractOrchestrationProject project)
		{
			this.project = project;

			primaryModel = (ISingleEntryPointComponentModel)project.GetPrimaryComponentModel();

			perfCounters = new BrivoronPerformanceCounters(project);

			CurrentProjectHolder.GetInstance().Project = project;
		}

		public BrivoronExecutionEngine(System.IO.FileInfo info)
		{
			// The opened project must be an AbstractOrchestrationProject, or this cast throws.
			project = (AbstractOrchestrationProject) AbstractOrchestrationProject.OpenProject(info);

			primaryModel = (ISingleEntryPointComponentModel)project.GetPrimaryComponentModel();

            perfCounters = new BrivoronPerformanceCounters(project);

			CurrentProjectHolder.GetInstance().Project = project;

		}

		public IData StartTest(string testName, string testRunId) {
			ITestManagerService testManager = project.GetService<ITestManagerService>();
			TestingScenario scenario = testManager.GetTest(testName);

			if(scenario == null)
				throw new ArgumentException(string.Format(Translate.This("The test '{0}' does not exist"), testName), "testName");

			// The run works on a Clone of the scenario's start data, with the scenario's
			// ExternalDataAllowed setting passed to Clone.
			IData data = scenario.StartData.Clone(scenario.StartData.ExternalDataAllowed);

			// A test picks its own start model by id, which need not be the primary model. The
			// scenario and run id are then stored in the context for the run.
			ISingleEntryPointComponentModel startWithModel = (ISingleEntryPointComponentModel)project.GetComponentModelById(scenario.ModelId);

			if(startWithModel == null)
				throw new ArgumentException(string.Format(Translate.This("Failed to find start model for test '{0}'"), testName));

			return StartInternal(data, startWithModel, scenario, testRunId);

		}

		public IData Start(IData data) 
		{
			return StartInternal(data, primaryModel, null, null);
		}

		public IData Start(IData data, string modelName) 
		{
			ISingleEntryPointComponentModel startWithModel = (ISingleEntryPointComponentModel) project.GetComponentModel(modelName);
			return StartInternal(data, startWithModel, null, null);
		}

        protected IData Start(IData data, ISingleEntryPointComponentModel startWithModel) 
        {
            return StartInternal(data, startWithModel, null, null);
        }

		private IData StartInternal(IData data, ISingleEntryPointComponentModel startWithModel, TestingScenario testingScenario, string testRunId)
		{
			// Reassigned on every run because each engine constructor writes the same singleton,
			// so the most recently built engine's project would otherwise be the current one.
			CurrentProjectHolder.GetInstance().Project = project;

			try
			{
				DoDataCheck(data, startWithModel);

				// Returns the context already stored on this thread or creates and stores one. The
				// fields set next are therefore seen by any later GetExecutionContext call on this
				// thread during the run.
				TLExecutionContext contect = GetExecutionContext();

				contect.TestingScenario = testingScenario;
				contect.TestRunId = testRunId;
				contect.EntryModelId = startWithModel.Id;

				// DateTime ticks are 100-nanosecond units, so a 25 ms run adds 250,000 to the
				// average-time counter.
				long debugStart = DateTime.Now.Ticks;

				perfCounters.ProcessStarted();

				IOrchestrationComponent component = startWithModel.InitialComponent;

				ExecuteComponent(data, component);

				perfCounters.ProcessCompleted(DateTime.Now.Ticks - debugStart);

				
				// There are three outcomes. A graceful termination returns the context's
				// ResultingData. Otherwise a recorded exception is thrown as the inner exception
				// of a new one. If neither applies, a generic exception is thrown.
				if(contect.GracefullyTerminated) {
					return contect.ResultingData;
				} else {
					if(contect.ResultingException != null) {
						throw new Exception(Translate.This("process ended with exception"), contect.ResultingException);
					}

					throw new Exception(Translate.This("process ended without either blowing up or returning data.  contact administrator"));
				}
			}
			finally 
			{
				// Clearing in finally, even after a throw, gives the next run on this thread a
				// fresh context with ProjectStarted called again.
				ClearContextsFromThread();
			}
		}


		public override TLExecutionContext GetExecutionContext()
		{
			if(GetContextFromThread() != null)
			{
				return GetContextFromThread();
			}
				
			// ProjectStarted is called only when a context is first created for the thread, not
			// when an existing one is reused.
			TLExecutionContext contect = new TLExecutionContext();
			StoreContextOnThread(contect);
			contect.ProjectStarted();

			return contect;
		}


		protected override void HandleExcecutionEnd(TLExecutionContext context, IData data, IData finalData)
		{
			if(log.IsDebugEnabled) log.LogDebug(this, "in execution end");
			// Both end handlers only call CleanUp when final data was supplied.
			if(finalData != null) finalData.CleanUp();
		}


		protected override void HandleExcecutionTerminated(IData finalData, IOrchestrationComponent comp, Exception ex, TLExecutionContext context)
		{
			if(log.IsDebugEnabled) log.LogDebug(this, "in execution terminated");
			if(finalData != null) finalData.CleanUp();
		}

		/// <summary>
		/// Every update checks each counter for null, so a counter that failed to open does not
		/// stop the others from counting.
		/// </summary>
		class BrivoronPerformanceCounters : PerformanceCounters
		{
			PerformanceCounter running;

			PerformanceCounter startedPerSecond;

			PerformanceCounter started;

			PerformanceCounter completedPerSecond;

			PerformanceCounter completed;
			
			PerformanceCounter averageProcessingTime;

			/// <summary>
			/// Paired with averageProcessingTime: that counter accumulates elapsed ticks and this
			/// one counts completions, so the average is their ratio. Runs of 20,000 and 40,000
			/// ticks give 60,000 / 2 = 30,000.
			/// </summary>
			PerformanceCounter averageProcessingTimeBase;

			public BrivoronPerformanceCounters(AbstractOrchestrationProject project) : base(project)
			{
				started = OpenCounter("Brivoron Processes Started");
				startedPerSecond = OpenCounter("Brivoron Processes Started/sec");

				running = OpenCounter("Brivoron Processes Running");

				completed = OpenCounter("Brivoron Processes Completed");
				completedPerSecond = OpenCounter("Brivoron Processes Completed/sec");
			
				averageProcessingTime = OpenCounter("Brivoron Processes Avg. Completion Time");
				averageProcessingTimeBase = OpenCounter("Brivoron Processes Avg. Completion Time Base");

			}

			public void ProcessStarted() 
			{
				if(started != null) started.Increment();
				if(startedPerSecond != null) startedPerSecond.Increment();

				// running goes up here and down in ProcessCompleted, so it counts runs that are
				// between the two calls.
				if(running != null) running.Increment();
			}

			public void ProcessCompleted(long elapsedTicks) 
			{
				if(completed != null) completed.Increment();
				if(completedPerSecond != null) completedPerSecond.Increment();

				if(running != null) running.Decrement();

				// Both halves of the average are updated together or not at all, so the total and
				// the count stay in step.
				if(averageProcessingTime != null && averageProcessingTimeBase != null) {
					averageProcessingTime.IncrementBy(elapsedTicks);
					averageProcessingTimeBase.Increment();
				}
			}
		}
	}
}
