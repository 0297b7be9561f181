/*
 * Runs workflow models for one project. GetEngine builds a single process-wide engine together
 * with the work queue and work status services. A start runs the model's initial component on the
 * calling thread, then registers the run's tracking id with the work queue; StartAsBrivoronModel
 * instead runs a model to its end and returns its final data. Parked tasks resume through
 * ReturnFromWorkflow, which finishes the component on a new thread, removes the queue item and
 * hands control back to model execution. InternalProcessTimeoutsAndEscalations applies due
 * timeouts and escalations to queued tasks and turns response-queue messages into
 * ReturnFromWorkflow calls. Each start creates its execution context on the current thread via
 * GetExecutionContext and clears it when the run stops, and CurrentProjectHolder is set to this
 * engine's project before any component runs.
 */
using System;
using System.Web;
using System.IO;
using System.Collections;
using System.Reflection;
using System.Diagnostics;
using System.Threading;
using JalteZa.Framework;
using JalteZa.Core.Data;
using JalteZa.Core.ExecutionEngine;
using JalteZa.Core.ExecutionEngine.UnitTesting;
using JalteZa.Core.Utilities;

using JalteZa.Framework.Translation;

namespace JalteZa.Core.Models.Workflow
{
	/// <summary>
	/// Extends AbstractExecutionEngine and overrides its cleanup, end, termination, delegate
	/// registration and context creation hooks with work-queue bookkeeping that is specific to
	/// workflows.
	/// </summary>
	public class WorkflowExecutionEngine : AbstractExecutionEngine
	{
        /// <summary>
        /// Static, so the lock is shared across all instances; it serializes the one-time build of
        /// the shared engine in GetEngine.
        /// </summary>
        private static object lockObject = new object();
        private WorkflowPerformanceCounters perfCounters;
        private WorkflowProject project;
        /// <summary>
        /// Shared by every engine instance. ProcessTimeoutsAndEscalations queues deferred timeout
        /// checks on it when debugging is off.
        /// </summary>
        internal static LocalInvokeLater invoker = new LocalInvokeLater();
        /// <summary>
        /// Read from the project's deployment info in the public constructor. HandleExcecutionEnd
        /// compares it against NoCleanup to decide whether to call CleanUp on the run's data.
        /// </summary>
        private WorkflowDataCleanup dataPolicy;
        /// <summary>
        /// Sets up performance counters for the project, constructs a LocalSetup, and reads the
        /// cleanup policy. The project's DeploymentInfoObject must be a WorkflowDeploymentInfo for
        /// this to work.
        /// </summary>
        public WorkflowExecutionEngine(WorkflowProject project) 
        {
            this.project = project;
            perfCounters = new WorkflowPerformanceCounters(project);
			new JalteZa.Core.Messaging.LocalSetup();
            // The `as` cast yields null for any other deployment info type, and the next line then
            // throws NullReferenceException.
            WorkflowDeploymentInfo info = project.DeploymentInfoObject as WorkflowDeploymentInfo;
			dataPolicy = info.DataCleanupPolicy;
        }

        private WorkflowExecutionEngine()
        {
        }

        /// <summary>
        /// Published only by GetEngine, and only after the work queue and status factories have
        /// been set up.
        /// </summary>
        private static WorkflowExecutionEngine engine;

		
        /// <summary>
        /// Filled on the first GetProjectFileName call that finds a non-null project name, then
        /// reused.
        /// </summary>
        private static string projectFileName;

        /// <summary>
        /// Returns the shared engine, building it under lockObject on first use. The project comes
        /// from CurrentProjectHolder when one is set, otherwise it is opened from the project file
        /// in the application base directory. The engine is assigned last, so if opening or setup
        /// throws, engine stays null and the next call tries again.
        /// </summary>
        public static WorkflowExecutionEngine GetEngine()
        {
            // This check is made without the lock for speed. The check inside the lock repeats it,
            // so two racing callers do not both build an engine unless the queue probe fails.
            if (engine == null)
            {			
				lock(lockObject) 
				{
					bool causesStart = false;
					// Probing the queue detects whether WorkQueueFactory is set up. If it throws,
					// causesStart forces a rebuild even when another thread assigned engine while
					// this one waited for the lock.
					try
					{
						WorkQueueFactory.GetQueue();						
					}
					catch
					{
						causesStart = true;
					}
					if (engine == null || causesStart) 
					{
						AbstractOrchestrationProject tempProj = null;
						if (CurrentProjectHolder.GetInstance().Project == null) 
						{
						
							FileInfo fileInfo = new FileInfo(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory,GetProjectFileName()));
							tempProj = AbstractOrchestrationProject.OpenProject(fileInfo);
						}
						else 
						{
							tempProj = CurrentProjectHolder.GetInstance().Project;
						}
						WorkflowExecutionEngine tempEngine = new WorkflowExecutionEngine((WorkflowProject) tempProj);
						OrchestrationData wqData = new OrchestrationData();
						// The holder gets the project before GetDynamicAssemblies and before both
						// factories are set up.
						CurrentProjectHolder.GetInstance().Project = tempProj;
						tempProj.GetDynamicAssemblies();

						// Both factories are set up with the same OrchestrationData instance.
						WorkStatusServiceFactory.Setup(wqData);
						WorkQueueFactory.Setup(wqData);
					
						engine = tempEngine;
					}
				}
            }
            return engine;
        }


		
        /// <summary>
        /// A null ProjectName is not cached, so later calls read the runtime properties again until
        /// a name appears.
        /// </summary>
        protected static string GetProjectFileName()
        {
            if (projectFileName != null)
                return projectFileName;
            projectFileName = WorkflowRuntimeProperties.GetInstance().ProjectName;
            return projectFileName;
        }

        /// <summary>
        /// Looks up the named test scenario and runs the primary model with that scenario and run
        /// id attached to the context. An unknown name throws ArgumentException, and the tracking
        /// id that StartInternal returns is discarded.
        /// </summary>
        public void StartTest(string testName, string testRunId)
        {
            ITestManagerService tm = project.GetService<ITestManagerService>();
            TestingScenario tts = tm.GetTest(testName);
            if (tts == null) throw new ArgumentException(string.Format(Translate.This("The test '{0}' does not exist"), testName), "testName");
            IData data = tts.StartData.Clone(tts.StartData.ExternalDataAllowed);
            StartInternal(data, tts, testRunId);
        }

        /// <summary>
        /// Runs the primary model with no test data and no global data, and returns the workflow
        /// tracking id.
        /// </summary>
        public string Start(IData data)
        {
            return StartInternal(data, null, null);
        }

		/// <summary>
		/// Picks the first model flagged IsPrimary in ProjectSetupData.Models order. If no model is
		/// flagged, it throws.
		/// </summary>
		internal string Start(IData data, IData globalData) 
		{
			if (project == null) throw new Exception(Translate.This("data corruption: project cannot be null"));
			foreach(Model m in project.ProjectSetupData.Models) 
			{
				if (m.IsPrimary) 
				{
					return StartInternal(data, m.ModelName, null, null, globalData);
				}
			}
			throw new Exception(Translate.This("primary model not found"));
		}

		/// <summary>
		/// Like the overload above, but runs the named model instead of the primary one.
		/// </summary>
		internal string Start(IData data, IData globalData, string modelName) 
		{
			if (project == null) throw new Exception(Translate.This("data corruption: project cannot be null"));
			return StartInternal(data, modelName, null, null, globalData);
		}

		/// <summary>
		/// Starts a run under a tracking id chosen by the caller. Any context already on the thread
		/// is cleared first; GetExecutionContext(id) then stores a new workflow context carrying
		/// that id. The later GetExecutionContext() call in StartInternalWithProcessIDReturn finds
		/// that context and reuses it.
		/// </summary>
		public string Start(IData data, string workflowTrackingID, string modelName)
		{
			ClearContextsFromThread();
			// The holder is assigned before the null check, so a null project is stored there
			// before the exception is raised.
			CurrentProjectHolder.GetInstance().Project = project;
			if (project == null) throw new Exception(Translate.This("data corruption: project cannot be null"));
			GetExecutionContext(workflowTrackingID);
			return Start(data, modelName);
		}

		/// <summary>
		/// Like StartTest, but runs the scenario's own ModelName synchronously through the brivoron
		/// path. The resulting data is discarded.
		/// </summary>
		public void StartTestAsBrivoronModel(string testName, string testRunId)
		{
			ITestManagerService tm = project.GetService<ITestManagerService>();
			TestingScenario tts = tm.GetTest(testName);
			if (tts == null) throw new ArgumentException(string.Format(Translate.This("The test '{0}' does not exist"), testName), "testName");
			IData data = tts.StartData.Clone(tts.StartData.ExternalDataAllowed);
            StartAsBrivoronModelInternal(data, tts.ModelName, tts, testRunId);
		}
        /// <summary>
        /// Runs the named model on the calling thread. Unlike the Start overloads, it adds no work
        /// queue entries and updates no performance counters.
        /// </summary>
        public IData StartAsBrivoronModel(IData data, string modelName)
        {
            return StartAsBrivoronModelInternal(data, modelName, null, null);
        }
        /// <summary>
        /// Runs a model synchronously as a brivoron model and returns the data it ends with,
        /// instead of queueing it as a workflow.
        /// </summary>
        private IData StartAsBrivoronModelInternal(IData data, string modelName, TestingScenario testingScenario,
                                                   string testRunId)
        {
            CurrentProjectHolder.GetInstance().Project = project;
            // Throws InvalidCastException when the named model is not an
            // ISingleEntryPointComponentModel.
            ISingleEntryPointComponentModel comp = (ISingleEntryPointComponentModel) project.GetComponentModel(modelName);

            try {
            DoDataCheck(data, comp);
			
            TLExecutionContext context = GetExecutionContext();
            context.TestingScenario = testingScenario;
            context.TestRunId = testRunId;
            context.EntryModelId = comp.Id;
            IOrchestrationComponent initialScreen = comp.InitialComponent;

            // The outcome is read back from the context flags, not from a return value. Graceful
            // termination is checked first, then a resulting exception; if neither is set, the
            // method throws.
            ExecuteComponent(data, initialScreen);

            if (context.GracefullyTerminated) 
            {
                return context.ResultingData;
            }
            if (context.ResultingException != null) 
            {
                throw new Exception(Translate.This("process ended with exception"), context.ResultingException);
            }
            throw new Exception(Translate.This("process ended without either blowing up or returning data.  contact administrator"));
            }
            finally 
            {
                // Runs on every outcome, including a successful return, so the caller's input data
                // has had CleanUp called on it and the thread holds no context afterwards.
                ClearContextsFromThread();
                data.CleanUp();
            }
		}


        /// <summary>
        /// Runs the named model and returns only the tracking id.
        /// </summary>
        public string Start(IData data, string modelName)
        {
            return StartInternal(data, modelName, null, null, null);
        }

        /// <summary>
        /// Finds the primary model through GetPrimaryComponentModel rather than scanning for
        /// IsPrimary. It returns both the tracking id and any ReportProcessID.
        /// </summary>
        public TrackingIDProcessIDResultHolder StartAndReturnAllIDs(IData data)
        {
            return StartInternalWithProcessIDReturn(data, project.GetModelFromComponentModel(project.GetPrimaryComponentModel()).ModelName, null, null, null);
        }

        public TrackingIDProcessIDResultHolder StartAndReturnAllIDs(IData data, string modelName)
        {
            return StartInternalWithProcessIDReturn(data, modelName, null, null, null);
        }

        /// <summary>
        /// Resolves the first model flagged IsPrimary and forwards the test scenario and run id.
        /// Without a primary model it throws.
        /// </summary>
        private string StartInternal(IData data, TestingScenario testingScenario, string testRunId)
        {
            if (project == null) throw new Exception(Translate.This("data corruption: project cannot be null"));
            foreach(Model m in project.ProjectSetupData.Models) 
            {
                if (m.IsPrimary) 
                {
                    return StartInternal(data, m.ModelName, testingScenario, testRunId, null);
                }
            }
            throw new Exception(Translate.This("primary model not found"));
        }

        /// <summary>
        /// Drops the report process id from the holder and keeps only the tracking id.
        /// </summary>
        private string StartInternal(IData data, string modelName, TestingScenario testingScenario, string testRunId, IData globalData)
        {
            TrackingIDProcessIDResultHolder result = StartInternalWithProcessIDReturn(data, modelName, globalData, testRunId, testingScenario);
            return result.WorkflowTrackingID;
        }


		/// <summary>
		/// Core start path. It checks the data against the model, prepares the thread's workflow
		/// context, and marks the run in-process on the work queue. It then executes the initial
		/// component synchronously, clears the thread context, and registers the workflow process
		/// with the queue under its tracking id.
		/// </summary>
		private TrackingIDProcessIDResultHolder StartInternalWithProcessIDReturn(IData data, string modelName, IData globalData, string testRunId, TestingScenario testingScenario)
		{

			if (project == null) throw new Exception(Translate.This("data corruption: project cannot be null"));
			CurrentProjectHolder.GetInstance().Project = project;

            ISingleEntryPointComponentModel comp =
			    (ISingleEntryPointComponentModel) project.GetComponentModel(modelName);


            // Runs before any context or queue entry is created by this method.
            DoDataCheck(data, comp);

            TLExecutionContext context = GetExecutionContext();

			if (globalData != null) 
			{
				// Copies each root of globalData into the context's global storage, overwriting
				// any existing key with the same name.
				foreach (string item in globalData.RootNames)
				{
					context.GlobalStorageData[item] = globalData[item];
				}
			}

            context.TestRunId = testRunId;
            context.TestingScenario = testingScenario;
            context.EntryModelId = comp.Id;

            // Increments the started and running counters; HandleExcecutionEnd increments
            // completed and decrements running.
            perfCounters.WorkflowStarted();


            // Keyed by tracking id and context ID. It is added before the model runs, and
            // HandleCleanup removes it.
            WorkQueueFactory.GetQueue().AddInProcessIndicator(((WorkflowExecutionContext)context).WorkflowTrackingID, context.ID);
            try 
            {
                IOrchestrationComponent initialScreen = comp.InitialComponent;
                ExecuteComponent(data, initialScreen);
            } 
            finally 
            {
                // The thread is cleared even when execution throws. The local context variable
                // stays usable below for reading the tracking id and global storage.
                ClearContextsFromThread();
            }

            
            // A run that finishes without a tracking id is treated as corrupt, and no process is
            // registered for it.
            if (((WorkflowExecutionContext)context).WorkflowTrackingID == null) throw new Exception(Translate.This("workflow context id is not set, data corruption"));
            string _workflowTrackingId = ((WorkflowExecutionContext) context).WorkflowTrackingID;
			string reportProcessID = null;
			if (context.GlobalStorageData != null) 
			{
				// Set only if the run stored a ReportProcessID in global storage. The cast
				// requires that value to be a string.
				reportProcessID = (string)context.GlobalStorageData["ReportProcessID"];
			}

            // Registered only after the initial component has returned, so a start that throws
            // leaves no process entry.
            WorkQueueFactory.GetQueue().AddWorkflowProcess(_workflowTrackingId);
            return new TrackingIDProcessIDResultHolder(_workflowTrackingId, reportProcessID);
		}
		
		/// <summary>
		/// Removes the in-process indicator that the start or resume path added for this context
		/// before the base cleanup runs. It is skipped when the context has no ID.
		/// </summary>
		protected override void HandleCleanup(TLExecutionContext context)
		{
			try 
			{
				string workflowTrackingID = ((WorkflowExecutionContext)context).WorkflowTrackingID;
				if (context.ID != null) 
				{
					WorkQueueFactory.GetQueue().RemoveInProcessIndicator(workflowTrackingID, context.ID);
				}
			} 
			catch (Exception e) 
			{
				// The error is logged and swallowed so that base.HandleCleanup still runs.
				log.LogError(null, e, "Could not remove an in process indicator due to the following error");
			}
			base.HandleCleanup (context);
		}
		/// <summary>
		/// Same as the overload below, with no override target.
		/// </summary>
		public void ReturnFromWorkflow(string workflowTaskID, string workflowTrackingID, IData data, IWorkflowComponent comp, string path, WorkflowExecutionContext context)
		{
			ReturnFromWorkflow(workflowTaskID, workflowTrackingID,data, comp, path, context, null);
		}
		/// <summary>
		/// Returns immediately. Finishing the component, removing the queue item and resuming the
		/// model all happen on a new thread, so exceptions raised there never reach this caller.
		/// </summary>
		public void ReturnFromWorkflow(string workflowTaskID, string workflowTrackingID, IData data, IWorkflowComponent comp, string path, WorkflowExecutionContext context, IOrchestrationComponent overrideComponentTarget)
		{
			WorkflowParms wfp = new WorkflowParms(workflowTaskID, workflowTrackingID, data,comp, path, context, overrideComponentTarget);
			Thread returnThread = new Thread(new ParameterizedThreadStart (this.ReturnFromWorkflow));
			returnThread.Start(wfp);
		}


		/// <summary>
		/// Wraps the five workflow counters. Each counter is touched only when it is non-null, so
		/// counters OpenCounter could not provide are skipped.
		/// </summary>
		private class WorkflowPerformanceCounters : PerformanceCounters
		{
			private PerformanceCounter running;
			private PerformanceCounter startedPerSecond;
			private PerformanceCounter started;
			private PerformanceCounter completedPerSecond;
			private PerformanceCounter completed;

			public WorkflowPerformanceCounters(AbstractOrchestrationProject project) : base(project)
			{
				started = OpenCounter("Workflows Started");
				startedPerSecond = OpenCounter("Workflows Started/sec");
				running = OpenCounter("Workflows Running");
				completed = OpenCounter("Workflows Completed");
				completedPerSecond = OpenCounter("Workflows Completed/sec");
			}

			/// <summary>
			/// Started and started/sec count up and running goes up by one for each started run.
			/// </summary>
			public void WorkflowStarted()
			{
				if (started != null) started.Increment();
				if (startedPerSecond != null) startedPerSecond.Increment();
				if (running != null) running.Increment();
			}

			/// <summary>
			/// Balances WorkflowStarted. Running goes down by one when a run reaches its end.
			/// </summary>
			public void WorkflowCompleted()
			{
				if (completed != null) completed.Increment();
				if (completedPerSecond != null) completedPerSecond.Increment();
				if (running != null) running.Decrement();
			}
		}


		/// <summary>
		/// Bundles the seven resume arguments into one object, because ParameterizedThreadStart
		/// passes a single object to the thread.
		/// </summary>
		private class WorkflowParms 
		{
			private string workflowTaskID;
			private string workflowTrackingID;
			private IData data;
			private IWorkflowComponent comp;
			private string path;
			private WorkflowExecutionContext context;
			private IOrchestrationComponent overrideComponentTarget;
			public WorkflowParms(string workflowTaskID, string workflowTrackingID, IData data, IWorkflowComponent comp, string path, WorkflowExecutionContext context, IOrchestrationComponent overrideComponentTarget)
			{				
				this.workflowTaskID = workflowTaskID;
				this.workflowTrackingID = workflowTrackingID;
				this.data = data;
				this.comp = comp;
				this.path = path;
				this.context = context;
				this.overrideComponentTarget = overrideComponentTarget;
			}

			public string WorkflowTaskID 
			{
				get 
				{ 
					return workflowTaskID;
				}
			}

			public string WorkflowTrackingID 
			{
				get 
				{ 
					return workflowTrackingID;
				}
			}

			public IData Data 
			{ 
				get 
				{ 
					return data;
				}
			}

			public IWorkflowComponent Comp 
			{ 
				get 
				{ 
					return comp;
				}
			}

			public string Path 
			{ 
				get 
				{ 
					return path;
				}
			}

			public WorkflowExecutionContext Context 
			{ 
				get 
				{ 
					return context;
				}
			}

			public IOrchestrationComponent OverrideComponentTarget 
			{ 
				get 
				{ 
					return overrideComponentTarget;
				}
			}

		}

		/// <summary>
		/// Thread body for resuming a parked task. It puts the context on this thread and records a
		/// finished status entry, then calls Finish on the component. It removes the task's work
		/// queue item and, only after that succeeds, returns control to model execution along the
		/// chosen path.
		/// </summary>
		private void ReturnFromWorkflow(object oparms)
		{
			if (oparms is WorkflowParms == false) throw new Exception("parm must be a WorkflowParms type");
			WorkflowParms parms = (WorkflowParms)oparms; 
			string workflowTaskID = parms.WorkflowTaskID;
			string workflowTrackingID = parms.WorkflowTrackingID;
			IData data = parms.Data;
			IWorkflowComponent comp = parms.Comp;
			string path = parms.Path;
			WorkflowExecutionContext context = parms.Context;
			IOrchestrationComponent overrideComponentTarget = parms.OverrideComponentTarget;

			try 
			{
				if (log.IsDebugEnabled) 
				{
					log.LogDebug(this, "starting to return from workflow"   );
				}
			

				// The returning data is stored in the context under its own Id before the context
				// is attached to this thread.
				context[data.Id] = data;
				StoreContextOnThread(context);
				// This runs on a fresh thread, so the project must be attached to the thread
				// before components that read CurrentProjectHolder run.
				CurrentProjectHolder.GetInstance().AttachToThread = true;
				CurrentProjectHolder.GetInstance().Project = this.project;
				if (CurrentProjectHolder.GetInstance().Project == null) throw new Exception(Translate.This("current project cannot be null at this point"));

			
				// Only components that report status get a finished entry, with FinishPath
				// recording the exit path taken.
				if (comp is IStatusWorkflowComponent) 
				{
					WorkStatusItem item = new WorkStatusItem(workflowTaskID, comp.Id, comp.Name, comp.Description, WorkStatusItem.ITEM_FINISHED, ((IStatusWorkflowComponent)comp).GetStatusDescriptionForFinish(workflowTaskID, workflowTrackingID, data));
					item.FinishPath = path;
					WorkStatusServiceFactory.GetService().Add(workflowTrackingID, item);
				}
			
				CurrentProjectHolder.GetInstance().Project = this.project;
				comp.Finish(workflowTaskID, workflowTrackingID, data, path);
				// Marks the workflow in-process again for this context while it resumes.
				// HandleCleanup removes the mark.
				WorkQueueFactory.GetQueue().AddInProcessIndicator(workflowTrackingID, context.ID);
				// Tries the removal up to 4 times with no pause between attempts. For example, if
				// the first two attempts throw and the third succeeds, wqItemRemoved becomes true
				// after three tries and the loop breaks.
				int RETRY_COUNT = 4;
				int retryCounter = 0;
				bool wqItemRemoved = false;
				while(retryCounter < RETRY_COUNT) 
				{
					retryCounter++;
					try
					{
						WorkQueueFactory.GetQueue().RemoveWorkQueueItem(CurrentProjectHolder.GetInstance().Project.ProjectSetupData.ServiceId, workflowTaskID);
						wqItemRemoved = true;
						break;
					}
					catch (Exception e) 
					{
						if (log.IsErrorEnabled) log.LogError(this, e);
					}
				}
				// Resuming without removing the item is not allowed. After 4 failures the method
				// throws, and the catch below handles it.
				if (wqItemRemoved) 
				{
					new WorkflowDelegate().ReturnToModelExecution(data, comp, path, this, context, overrideComponentTarget);
				}
				else 
				{
					throw new Exception("could not remove the work queue item...  " + workflowTaskID);
				}
			} 
			catch (Exception ex) 
			{
				if (log.IsErrorEnabled) log.LogError(this, ex);
				// Outside an HTTP context the error is only logged; with one, it is wrapped and
				// rethrown.
				if (HttpContext.Current != null)
					throw new Exception(Translate.This("error returning from workflow"),ex);
			} 
		}

		/// <summary>
		/// Changes a named value in every current task of a workflow and stores each task that
		/// changed. A name with the global prefix targets each task's global storage after the
		/// prefix is stripped; any other name targets the task data, and also all process data
		/// unless replaceOnlyInCurrentModel is set. If nothing at all changed, it throws.
		/// </summary>
		public void DoDataReplace(string workflowTrackingID, string name, object dataValue, Type expectedType, bool replaceOnlyInCurrentModel, bool insertIfDoesNotExist)
		{
			string serviceID = CurrentProjectHolder.GetInstance().Project.ProjectSetupData.ServiceId;
			string[] taskIds = WorkQueueFactory.GetQueue().GetCurrentWorkflowTaskIDs(serviceID, workflowTrackingID);
			int count = 0;
		
			// For example, a name made of the prefix followed by Total is looked up as Total in
			// global storage.
			if (name.StartsWith(Constants.GLOBAL_PREFIX)) 
			{
				name = name.Substring(Constants.GLOBAL_PREFIX.Length);
				foreach (string taskId in taskIds)
				{
					bool replacedOrInserted = false;
					WorkQueueItem item = WorkQueueFactory.GetQueue().GetItem(serviceID, taskId);
					if (item.Context.GlobalStorageData.Exists(name)) 
					{
						object dataInMem = item.Context.GlobalStorageData[name];
						// An existing value whose type does not fit expectedType is left alone,
						// and it is not inserted either, even when insertIfDoesNotExist is set.
						if (expectedType.IsAssignableFrom(dataInMem.GetType())) 
						{
							item.Context.GlobalStorageData[name] = dataValue;
							count++;
							replacedOrInserted = true;
						}
					} 
					else if (insertIfDoesNotExist)
					{
						item.Context.GlobalStorageData[name] = dataValue;
						count++;
						replacedOrInserted = true;
					}
					// Only changed items are written back, so matching tasks that were skipped
					// keep their stored state.
					if (replacedOrInserted)
						WorkQueueFactory.GetQueue().Store(serviceID, item);
				}
			} 
			else 
			{
				foreach (string taskId in taskIds)
				{
					bool replacedOrInserted = false;
					WorkQueueItem item = WorkQueueFactory.GetQueue().GetItem(serviceID, taskId);
					if (item.Data.Exists(name)) 
					{
						object dataInMem = item.Data[name];
						if (expectedType.IsAssignableFrom(dataInMem.GetType())) 
						{
							item.Data[name] = dataValue;
							count++;
							replacedOrInserted = true;
						}
					} 
					else if (insertIfDoesNotExist)
					{
						item.Data[name] = dataValue;
						count++;
						replacedOrInserted = true;
					}
					// Each match in the context's process data adds to count separately. For
					// example, one task with the name in item.Data and in two process data sets
					// counts 3.
					if (!replaceOnlyInCurrentModel) 
					{
						TLExecutionContext ctx = item.Context;
						foreach(IData data in ctx.AllProcessData)
						{
							if (data.Exists(name))
							{
								object dataInMem = data[name];
								if (expectedType.IsAssignableFrom(dataInMem.GetType())) 
								{
									data[name] = dataValue;
									count++;
									replacedOrInserted = true;
								}
							}
						}
					}
					if (replacedOrInserted)
						WorkQueueFactory.GetQueue().Store(serviceID, item);
				}
			}
			// Thrown after any successful stores have already been written; for a global name, the
			// message shows the name with the prefix stripped.
			if (count == 0) 
			{
				throw new Exception(Translate.This("could not find any items to replace with name") + " " + name);
			}	

		}



		/// <summary>
		/// Returns the first value found for the name across the workflow's current tasks, in the
		/// order the queue lists them. Returns null when nothing matches, which cannot be told
		/// apart from a stored null.
		/// </summary>
		public object GetDataFromProcess(string workflowTrackingID, string name) 
		{
			string serviceID = CurrentProjectHolder.GetInstance().Project.ProjectSetupData.ServiceId;
			string[] taskIds = WorkQueueFactory.GetQueue().GetCurrentWorkflowTaskIDs(serviceID, workflowTrackingID);
		
			if (name.StartsWith(Constants.GLOBAL_PREFIX)) 
			{
				name = name.Substring(Constants.GLOBAL_PREFIX.Length);
				foreach (string taskId in taskIds)
				{
					WorkQueueItem item = WorkQueueFactory.GetQueue().GetItem(serviceID, taskId);
					if (item.Context.GlobalStorageData.Exists(name)) 
					{
						return item.Context.GlobalStorageData[name];
					}
				}
				return null;
			} 
			else 
			{
				foreach (string taskId in taskIds)
				{
					WorkQueueItem item = WorkQueueFactory.GetQueue().GetItem(serviceID, taskId);
					if (item.Data.Exists(name)) 
					{
						return item.Data[name];
					}
				}
                // Only reached when no task's own data has the name. Every task's Data is searched
                // before any task's process data.
                foreach (string taskId in taskIds)
                {
                    WorkQueueItem item = WorkQueueFactory.GetQueue().GetItem(serviceID, taskId);
                    TLExecutionContext ctx = item.Context;
                    foreach (IData data in ctx.AllProcessData)
                    {
                        if (data.Exists(name))
                        {
                            return data[name];
                        }
                    }
                }
				return null;
			}
		}

		/// <summary>
		/// Components implementing IWorkflowComponent are handled by a WorkflowDelegate, in
		/// addition to the base registrations.
		/// </summary>
		protected override void RegisterDelegates(JalteZa.Framework.RegistrationBase baseClass)
		{
			base.RegisterDelegates (baseClass);
			baseClass.RegisterObjectForType(typeof(IWorkflowComponent), new WorkflowDelegate());			
		}

        public WorkflowProject Project
        {
            get 
            { 
                return project; 
            }
        }

		/// <summary>
		/// Clears the workflow from the queue and archives it when the queue supports archives.
		/// Unless the policy is NoCleanup, it then calls CleanUp on the start data, the final data
		/// and all process data. The completed counter is updated in every case.
		/// </summary>
		protected override void HandleExcecutionEnd(TLExecutionContext context, IData data, IData finalData)
		{
			if (context is WorkflowExecutionContext) 
			{
				string workflowTrackingId = ((WorkflowExecutionContext)context).WorkflowTrackingID;
				// Keyed by the current project's service id and the context's tracking id;
				// contexts that are not workflow contexts skip this.
				WorkQueueFactory.GetQueue().ClearWorkflow(CurrentProjectHolder.GetInstance().Project.ProjectSetupData.ServiceId,workflowTrackingId);
                if (WorkQueueFactory.GetQueue() is IWorkQueueTaskSource) 
                {
                    ((IWorkQueueTaskSource)WorkQueueFactory.GetQueue()).StoreArchive(workflowTrackingId, null, finalData, data,(WorkflowExecutionContext)context);
                }

			}
			if (dataPolicy!=WorkflowDataCleanup.NoCleanup) {
				if (data != null) data.CleanUp();
				if (finalData != null) finalData.CleanUp();
                foreach (IData d in context.AllProcessData) 
                {
                    d.CleanUp();
                }
			}
			perfCounters.WorkflowCompleted();

		}

		/// <summary>
		/// Records the error against the tracking id only when the queue implements
		/// IWorkQueueTaskSource; with other queues nothing is recorded.
		/// </summary>
		protected override void HandleExcecutionTerminated(IData finalData, IOrchestrationComponent comp, Exception ex, TLExecutionContext context) 
		{
			if (WorkQueueFactory.GetQueue() is IWorkQueueTaskSource) 
			{
				((IWorkQueueTaskSource)WorkQueueFactory.GetQueue()).StoreWorkflowError(((WorkflowExecutionContext)context).WorkflowTrackingID, (WorkflowExecutionContext)context,finalData, comp, ex);
			}
		}
		
        /// <summary>
        /// Returns false when the machine is set not to process timeouts and escalations. In debug
        /// mode the check runs at once and its result is returned. Otherwise, when the runtime
        /// properties allow it, a check is queued on the invoker to run 100 ms from now, and false
        /// is returned.
        /// </summary>
        public bool ProcessTimeoutsAndEscalations() 
        {
			if (!LocalMachineService.GetInstance().GetMachineInfo().DoNotProcessTimeoutsAndEscalations) 
			{
				if (JalteZa.Core.ExecutionEngine.Debugging.DebugInformationRepository.GetInstance().IsDebuggingEnabled) 
				{
					log.LogInfo(this, "processing escalations in debug mode");
					return InternalProcessTimeoutsAndEscalations();
				} 
				else 
				{
					if (WorkflowRuntimeProperties.GetInstance().RunTimeoutsAndEscalations) 
					{
						invoker.AddToQueue(new CheckTimeoutsThread(DateTime.Now.AddMilliseconds(100), this));
					}
					return false;
				}
			}
			else return false;
        }

        /// <summary>
        /// Static, so all engines share it. It is built with spans of one day and twelve hours, and
        /// it records task ids already looked at for message-based closes.
        /// </summary>
        static TimeBoundCache taskIDsCheckedForMessageClose = new TimeBoundCache(new TimeSpan(1, 0,0,0), new TimeSpan(0, 12,0,0));
        private object timeoutLockObject = new object();
        /// <summary>
        /// Two passes under timeoutLockObject. The first fires one due trigger for each queued task
        /// that the queue reports. The second reads workflow response messages and turns them into
        /// exits. Returns true when trigger ids were returned or when a message matched a queued
        /// task.
        /// </summary>
        internal bool InternalProcessTimeoutsAndEscalations() {
            bool result = false;

            // The lock is per instance, so runs through this engine do not overlap.
            lock(timeoutLockObject) 
            {
				CurrentProjectHolder.GetInstance().AttachToThread = true;
				CurrentProjectHolder.GetInstance().Project = this.project;
				if (CurrentProjectHolder.GetInstance().Project == null) throw new Exception(Translate.This("current project cannot be null at this point"));

                IWorkQueue queue = WorkQueueFactory.GetQueue();
                string serviceId = CurrentProjectHolder.GetInstance().Project.ProjectSetupData.ServiceId;
                if (log.IsDebugEnabled) log.LogDebug(this, "checking timeouts and escalations");
                try 
                {
                    // The queue is passed 50 along with the service id.
                    string [] workflowTaskIds = queue.GetTriggerItemIds(serviceId, 50);
                    log.LogInfo(this, "checking count " + (workflowTaskIds == null ? "0" : workflowTaskIds.Length.ToString()));
                    // Skips ids that appear more than once in the returned array, so each task is
                    // handled at most once per call.
                    ArrayList processedList = new ArrayList();
                    if (workflowTaskIds != null && workflowTaskIds.Length > 0) 
                    {
                        result = true;
                        foreach(string workflowTaskId in workflowTaskIds) 
                        {
                            // Pauses 100 ms before each task id.
                            System.Threading.Thread.Sleep(100);
                            log.LogInfo(this, "checking " + workflowTaskId);
                            if (processedList.Contains(workflowTaskId)) 
                            {
                                log.LogInfo(this, "already checked " + workflowTaskId);
                                continue;
                            }
                            processedList.Add(workflowTaskId);
                            try 
                            {
                                // A task id whose item cannot be loaded or is null is logged and
                                // skipped without being removed.
                                WorkQueueItem item = null;
                                try 
                                {
                                    item = queue.GetItem(serviceId, workflowTaskId);
                                }
                                catch(Exception e1) 
                                {
                                    log.LogInfo(this, "process timeouts/esclations: could not find item in queue - exception " + e1.ToString());
                                    continue;
                                }
                                if (item == null) 
                                {
                                    log.LogInfo(this, "process timeouts/esclations: could not find item in queue - item is null");
                                    continue;
                                }

                                WorkQueueTrigger trigger = null;
                                WorkQueueTrigger[] triggers = item.Triggers;
                                // Sorted by the triggers' own comparison so the selection loops
                                // below see a stable order.
                                Array.Sort(triggers);
                                int triggerCount = -1;
                                // Keeps the last due, unprocessed TIMEOUT in sorted order, because
                                // later matches overwrite earlier ones.
                                foreach(WorkQueueTrigger trig in triggers) 
                                {
                                    triggerCount++;
                                    if (trig.TriggerType == WorkQueueTriggerType.TIMEOUT && !trig.Processed && trig.TriggerTime < DateTime.Now) 
                                    {
                                        trigger = trig;
                                    } 
                                }
                                if (trigger == null) 
                                {
                                    // Only used when no timeout is due. It keeps the last due,
                                    // unprocessed trigger of any type.
                                    foreach(WorkQueueTrigger trig in triggers) 
                                    {
                                        // The counter keeps counting through this second loop.
                                        // With 3 triggers and no due timeout it ends at 5.
                                        triggerCount++;
                                        if (!trig.Processed && trig.TriggerTime < DateTime.Now) 
                                        {
                                            trigger = trig;
                                        } 
                                    }                               
                                }
                                // With nothing due, the item is stored back unchanged apart from
                                // anything the queue does on Store.
                                if (trigger == null) 
                                {
                                    log.LogInfo(this, "no triggers to process");
                                    foreach(WorkQueueTrigger trig in triggers) 
                                    {
                                        log.LogInfo(this, "Trigger: " + trig.TriggerType + " date: " + trig.TriggerTime + " processed: " + trig.Processed);
                                    }
                                    queue.Store(serviceId, item);
                                    continue;
                                }
                                log.LogInfo(this, "running trigger");
                                // An item without a component cannot be handled, so its queue
                                // entry is removed.
                                if (item.Component == null) 
                                {
                                    log.LogError(this, "component is null");
                                    queue.RemoveWorkQueueItem(serviceId, item.WorkflowTaskID);
                                } 
                                else 
                                {
                                    // A timeout ends the wait: the component handles the timeout,
                                    // the item is removed, and the model continues on the
                                    // component's TimeoutPathName on this thread.
                                    if (trigger.TriggerType == WorkQueueTriggerType.TIMEOUT) 
                                    {
                                        log.LogInfo(this,"handling timeout");
                                        if (item.Component is IStatusWorkflowComponent) 
                                        {
                                            try 
                                            {
                                                WorkStatusServiceFactory.GetService().Add(item.WorkflowTrackingID, new WorkStatusItem(item.WorkflowTaskID, (item.Component).Id, item.Component.Name, item.Component.Description, WorkStatusItem.ITEM_TIMEOUT, ((IStatusWorkflowComponent)item.Component).GetStatusDescriptionForTimeout(item.WorkflowTaskID, item.WorkflowTrackingID, item.Data)));
                                            }
                                            catch(Exception e) 
                                            {
                                                if (log.IsErrorEnabled) log.LogError(this, e);
                                            }
                                        }
                                        log.LogInfo(this,"after status, before handling timeout");
                                        if (log.IsDebugEnabled)
                                        {
                                            log.LogDebug(this, "item == null" + (item == null));
                                            log.LogDebug(this, "item.Component" + item.Component);
                                            log.LogDebug(this, "item.Component.GetType()" + item.Component.GetType());
                                            log.LogDebug(this, "item.WorkflowTaskID" + item.WorkflowTaskID);
                                            log.LogDebug(this, "item.WorkflowTrackingID" + item.WorkflowTrackingID);
                                        }
                                        // The component runs with the item's own context on this
                                        // thread.
                                        StoreContextOnThread(item.Context);
                                        ((ITimeoutWorkflowComponent)item.Component).HandleTimeout(item.WorkflowTaskID, item.WorkflowTrackingID, item.Data);
                                        log.LogInfo(this, "about to remove item from queue");
                                        // Removal uses the project's service id from the holder,
                                        // and it happens before ReturnToModelExecution.
                                        queue.RemoveWorkQueueItem(CurrentProjectHolder.GetInstance().Project.ProjectSetupData.ServiceId, item.WorkflowTaskID);
                                        log.LogInfo(this, "returning to workflow generation");
                                        new WorkflowDelegate().ReturnToModelExecution(item.Data, item.Component, ((ITimeoutWorkflowComponent)item.Component).TimeoutPathName, this, item.Context);
                                        log.LogInfo(this,"after return to workflow generation");
                                    } 
                                    else 
                                    {
                                        log.LogInfo(this,"handling escalation");
                                        if (item.Component is IStatusWorkflowComponent) 
                                        {
                                            try 
                                            {
                                                WorkStatusItem workStatus = new WorkStatusItem(item.WorkflowTaskID, (item.Component).Id, item.Component.Name, item.Component.Description, WorkStatusItem.ITEM_ESCALATED, ((IStatusWorkflowComponent)item.Component).GetStatusDescriptionForEscalation(item.WorkflowTaskID, item.WorkflowTrackingID, item.Data, trigger.Sequence));
                                                workStatus.EscalationSequenceNumber = trigger.Sequence;
                                                WorkStatusServiceFactory.GetService().Add(item.WorkflowTrackingID, workStatus);
                                            }
                                            catch(Exception e) 
                                            {
                                                if (log.IsErrorEnabled) log.LogError(this, e);
                                            }
                                        }
                                        StoreContextOnThread(item.Context);
                                        ((IEscalationWorkflowComponent)item.Component).HandleEscalation(item.WorkflowTaskID, item.WorkflowTrackingID, item.Data, trigger.Sequence);
                                        // Reloaded after HandleEscalation, so the processed flag
                                        // is set on the stored state as it stands after the
                                        // handler ran.
                                        item = queue.GetItem(serviceId, workflowTaskId);
                                        foreach(WorkQueueTrigger logResult in item.Triggers) 
                                        {
                                            // Matches the fired trigger by time and sequence. For
                                            // example, the escalation due at 10:05 with sequence 2
                                            // is marked, while sequence 1 at 10:00 is not.
                                            if (logResult.TriggerTime == trigger.TriggerTime && logResult.Sequence == trigger.Sequence) 
                                            {
                                                log.LogDebug(this, "marking trigger as processed");
                                                logResult.Processed = true;
                                            }
                                        }
                                        queue.Store(serviceId, item);
                                    }
                                }
                            }
							
                            catch(Exception ex) 
                            {
                                // Errors for one task are logged and the loop continues with the
                                // next id.
                                log.LogException(this, "process timeouts and escalations");
                                log.LogException(this, ex.ToString());
                            }
                        }
                    }
                    else 
                    {
                        if (log.IsDebugEnabled) log.LogDebug(this, "nothing to check");
                    }
                }
                catch(Exception ex) 
                {
                    log.LogException(this, ex, "process timeouts and escalations");
                }


                 // Opens the local workflow response queue through the message exchange factory.
                 JalteZa.Core.Messaging.IMessageExchange mex = JalteZa.Core.Messaging.MessageExchangeFactory.GetExchange("lme://localhost/" + JalteZa.Core.Messaging.Remoting.MessagingServer.Q_WorkflowResponseQueue) ;
                // Asks for 100 messages whose response service id attribute equals this project's
                // service id or is absent, matching either condition, newest posted first.
                JalteZa.Core.Messaging.Message[] messages = mex.Get(100, new JalteZa.Core.Messaging.ExchangeAttributeQuery[] { 
                                                                                                                          new JalteZa.Core.Messaging.ExchangeAttributeQuery( Constants.RESPONSE_SERVICE_ID_NAME, serviceId, JalteZa.Core.Messaging.MessageQueryAttributeQueryType.Equals),
                                                                                                                          new JalteZa.Core.Messaging.ExchangeAttributeQuery( Constants.RESPONSE_SERVICE_ID_NAME, null, JalteZa.Core.Messaging.MessageQueryAttributeQueryType.DoesNotExist)
                }, JalteZa.Core.Messaging.MessageQueryType.Any, JalteZa.Core.Messaging.Message.DATE_POSTED, JalteZa.Core.Messaging.MessageExchangeOrder.Decending);

                foreach(JalteZa.Core.Messaging.Message m in messages) 
                {
                    // Pauses 100 ms before each message.
                    System.Threading.Thread.Sleep(100);
                    try 
                    {
                        JalteZa.Core.Messaging.ExchangeAttribute att = m.GetAttribute(Constants.RESPONSE_TASK_ID_NAME);
                        // A message without a string task id is removed from the exchange.
                        if (att == null)
                        {
                            log.LogError(this, "message did not have a task id, removing");
                            mex.Remove(m);
                            continue;
                        }
                        string workflowTaskId = att.Value as string;
                        if (workflowTaskId == null)
                        {
                            log.LogError(this, "message did not have a task id, removing");
                            mex.Remove(m);
                            continue;
                        }
                        // A task id already in the cache is skipped while the cache holds it. It
                        // is added here and taken out again only when its queue item is found.
                        if (taskIDsCheckedForMessageClose[workflowTaskId] != null) continue;   //so we dont check things without reports
                        taskIDsCheckedForMessageClose[workflowTaskId] = workflowTaskId;
                        WorkQueueItem item = null;
                        try 
                        {
                            item = queue.GetItem(serviceId,workflowTaskId);
                        } catch (Exception e1) 
                        {
                            // Messages for missing items are removed only once they were posted
                            // more than a day ago; younger ones stay for later runs.
                            if (m.DatePosted.AddDays(1) < DateTime.Now)
                            {
                                log.LogWarn(this, "removing old item " + m.ID);
                                mex.Remove(m);
                            }
                            log.LogInfo(this, "message based close: could not find item in queue" + e1.ToString());
                            continue;
                        }
                        if (item == null) 
                        {
                            log.LogInfo(this, "message based close: could not find item in queue - item is null");
                            if (m.DatePosted.AddDays(1) < DateTime.Now)
                            {
                                log.LogWarn(this, "removing old item " + m.ID);
                                mex.Remove(m);
                            }
                            continue;
                        }
                        // Taking the id out of the cache lets later messages for the same task be
                        // checked again.
                        result = true;
                        taskIDsCheckedForMessageClose.Remove(workflowTaskId);
                        IWorkflowComponent comp = item.Component;
                        // Only AbstractWorkflowComponent instances can exit through messages, and
                        // only when AllowExitViaMessageMonitoring is set.
                        if (comp is AbstractWorkflowComponent) 
                        {
                            if (!((AbstractWorkflowComponent)comp).AllowExitViaMessageMonitoring) 
                            {
                                log.LogError(this, "message recieved to close a component that does not allow to be closed");
                                continue;
                            } 
                            // A null path leaves the task waiting in the queue.
                            string retPath = ((AbstractWorkflowComponent)comp).ProcessMessageBasedExit(item.Data, m);
                            if (retPath != null) 
                            {
                                // Goes through the public overload, so the resume runs on a new
                                // thread and this loop continues at once.
                                ReturnFromWorkflow(item.WorkflowTaskID,item.WorkflowTrackingID, item.Data, item.Component, retPath, item.Context);
                            }
                        } 
                        
                    } 
                    catch(Exception exx) 
                    {
                        log.LogError(this, exx, "error processing message exit");
                    }
                }
				// Returned while the lock is still held; the lock is released on leaving the
				// block.
				return result;
            }
        }

		/// <summary>
		/// Makes sure the thread holds a WorkflowExecutionContext. If the thread holds a context of
		/// another type, it is replaced by a new workflow context that keeps the same ID. With no
		/// context on the thread, a new one is created, stored and started.
		/// </summary>
		public override TLExecutionContext GetExecutionContext()
		{
			if (GetContextFromThread() != null) 
			{
				TLExecutionContext context =  GetContextFromThread();
				if ((context is WorkflowExecutionContext)==false) 
				{
					//if context was already set as an exectuoin context, we better clear it out first...
					ClearContextsFromThread();
					WorkflowExecutionContext wfEctx = new WorkflowExecutionContext();
					wfEctx.ID = context.ID;
					StoreContextOnThread(wfEctx);
					wfEctx.ProjectStarted();
				}
				return GetContextFromThread();
			}
			WorkflowExecutionContext ectx = new WorkflowExecutionContext();
			StoreContextOnThread(ectx);
			ectx.ProjectStarted();
			return ectx;
		}

		/// <summary>
		/// Like GetExecutionContext(), but a newly created context gets the given id. An existing
		/// workflow context on the thread is returned as it is, and the id is ignored.
		/// </summary>
		public TLExecutionContext GetExecutionContext(string id)
		{
			if (GetContextFromThread() != null) 
			{
				TLExecutionContext context =  GetContextFromThread();
				if ((context is WorkflowExecutionContext)==false) 
				{
					ClearContextsFromThread();
					//if context was already set as an exectuoin context, we better clear it out first...
					WorkflowExecutionContext wfEctx = new WorkflowExecutionContext(id);
					StoreContextOnThread(wfEctx);
					wfEctx.ProjectStarted();
				}
				return GetContextFromThread();
			}
			WorkflowExecutionContext ectx = new WorkflowExecutionContext(id);
			StoreContextOnThread(ectx);
			ectx.ProjectStarted();
			return ectx;
		}

	}
}
