using System;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using JalteZa.Core.ExecutionEngine.UnitTesting;
using JalteZa.Core.ExecutionEngine.Licensing;
using JalteZa.Core.Data;
using JalteZa.Core.Utilities;
using JalteZa.Core.Licensing.New;
using JalteZa.Core.ExecutionEngine.Debugging;
using JalteZa.Core.Ensemble.Profile;
using JalteZa.Framework;
using JalteZa.Framework.Translation;
using JalteZa.Core.Messaging;
using JalteZa.Framework.Utilities;
using Type = System.Type;

namespace JalteZa.Core.ExecutionEngine
{
	/// <summary>
	///Base execution engine
	/// </summary>
	public abstract class AbstractExecutionEngine : IExecutionEngine
	{
        /// <summary>
        /// Name of the thread-local notification queue that HandleCleanup notifies once a run on
        /// the thread finishes.
        /// </summary>
        public static string EXECUTION_THREAD_ENDED_QUEUE = "executionThreadEndedQueue";
		protected static Log log = new Log("JalteZa.ExecutionEngine");
		private ExecutionDelegateRegistration engineRegistry = new ExecutionDelegateRegistration();
        /// <summary>
        /// Each thread keeps its own context, so contexts stored by different threads never see
        /// each other.
        /// </summary>
        [ThreadStatic]
        private static TLExecutionContext myContext = null;


		/// <summary>
		/// a cache for properties file, in case the engine is executing many times we don't need to keep reading the file
		/// </summary>
		private static readonly object propertiesLock = new Object();
		/// <summary>
		/// Holds locale-specific property arrays by culture name. Once a culture is stored it is
		/// never read from file again, even if the file is missing and the stored array is empty.
		/// </summary>
		private static readonly Hashtable localeProperties = new Hashtable();

	    /// <summary>
	    /// Holds the built property data by culture name. The object stored for a culture is
	    /// returned to every later caller (threads building it at once each store theirs; the last stays).
	    /// </summary>
	    private static Dictionary<string, IData> propertiesCache = new Dictionary<string, IData>();

		/// <summary>
		/// Constructor for AbstractEngine
		/// </summary>
		public AbstractExecutionEngine()
		{
            // Binds the current project to the calling thread before any delegate registration or
            // execution uses it.
            CurrentProjectHolder.GetInstance().AttachToThread = true;
            this.RegisterDelegates(engineRegistry);
		}
        
		#region IExecutionEngine Members

        protected abstract void HandleExcecutionEnd(TLExecutionContext context, IData resultingData, IData lastData);

        protected abstract void HandleExcecutionTerminated(IData finalData, IOrchestrationComponent comp, System.Exception ex, TLExecutionContext context);

		public abstract TLExecutionContext GetExecutionContext();


        /// <summary>
        /// Each executing thread has one pending list here. If a thread has an entry, a run loop is
        /// already active higher up that thread's stack. Threads add and remove their entries at
        /// once, so writes go through the synchronized wrapper.
        /// </summary>
        private Hashtable threadsToExecute = Hashtable.Synchronized(new Hashtable());
		/// <summary>
		/// schedule a component to be executed, this method is called for the next component in a chain from the previous component that executed
		/// </summary>
		/// <param name="data">Data object to execute</param>
		/// <param name="comp">The component to execute</param>
		public virtual void ExecuteComponent(IData data, IOrchestrationComponent comp)
		{
			 // Both values are checked before anything is queued, so a rejected call never creates
			 // an execution group for the thread.
			 if(comp == null || data == null )
			{
				if(log.IsErrorEnabled) 
					log.LogException(this,"data or component null ");
				throw new Exception(Translate.This("component cannot be null and data cannot be null when starting to execute"));
			}
 
			//There is an execution engine happening if this thread is registered as executing stuff
			ArrayList toExecute = threadsToExecute[Thread.CurrentThread] as ArrayList;

			// Only the call that creates the thread's list drives RunEngine. Nested calls made by
			// running components just add to the list and return, so a long chain of components
			// does not deepen the stack.
			bool newExecutionGroup = false;
			if(toExecute == null)
			{
				// Creating a new execution group
				toExecute = new ArrayList();
				threadsToExecute[Thread.CurrentThread] = toExecute;
				newExecutionGroup = true;
			}

			ToExecute wereGoing = new ToExecute(comp, data);
			wereGoing.comp = comp;
			wereGoing.data =data;
			toExecute.Add(wereGoing);

			//the first one in will run the engine for all others. This keeps recursions down
			if (newExecutionGroup)
				RunEngine();
		}

		private void RunEngine()
        {
            IData data = null;
            // the last component that finished executing
            IOrchestrationComponent lastComponentRan = null;
            try
            {

                 if (!ObjectStorage.AreStoragePreferencesInitialized())
                     CurrentProjectHolder.GetInstance().Project.RefreshStoragePreferences();
 
                ArrayList toExecute = (ArrayList)threadsToExecute[Thread.CurrentThread];
                // The list keeps growing while it is drained, because executing a component can
                // queue its successors through ExecuteComponent.
                while (toExecute != null && toExecute.Count != 0 )
                {
                    //get whoever is at the top of the list and make sure everytime we run we sort everybody by component execution order
                    if (toExecute.Count != 1)
                    {
                        // Components queued in any order still run in execution order, because the
                        // list is sorted again each time round.
                        toExecute.Sort(new ExecutionOrderComparison());
                    }
                    ToExecute nextComp = (ToExecute)toExecute[0];
                    // The item is removed before it runs, so anything it queues is sorted together
                    // with the items still waiting.
                    toExecute.Remove(nextComp);
                    if (log.IsDebugEnabled)
                    {
                        log.LogDebug(this, "beginning to execute " + nextComp.comp);
                    }
                    IOrchestrationComponent comp = nextComp.comp;
                    data = nextComp.data;
                   
                    // Makes sure the data and component are not null when we execute (not really needed, but good to check in case we attempted to execute while shutting down services etc)
                    if (data == null)
                    {
                        Exception exe = new Exception(Translate.This("data cannot be null"));
                        if (log.IsFatalEnabled)
                            log.LogFatal(null, "Data is null, this is not allowed", exe);
                        throw exe;
                    }
                    if (comp == null)
                    {
                        Exception exe = new Exception(Translate.This("component cannot be null"));
                        if (log.IsFatalEnabled)
                            log.LogFatal(null, "No component to execute was specified, this is not allowed", exe);
                        throw exe;
                    }

                    //Gets the execution context (threadContext if not null) if the thread context is null a new execution context is created
                    TLExecutionContext context = this.GetExecutionContext();
                    // Used by test system to make sure test only runs for data on the thread it started on
                    if (data.ExecutionContextID == null)
                        data.ExecutionContextID = context.ID;
   
                    // The ID assignment above has already used the context, so this check only
                    // guards the code that follows.
                    if (context == null)
                    {
                        Exception exe = new Exception(Translate.This("context is null"));
                        if (log.IsFatalEnabled)
                            log.LogFatal(null, "Execution context was not created", exe);
                        throw exe;
                    }


                    DoRunComp(comp, data, context);

                    // Test failures are rethrown as they are, bypassing the reporting-trigger
                    // hooks and the wrapping below.
                    if (context.ResultingException is TestFailedException)
                        throw context.ResultingException;

                    // A non-null ResultingException after DoRunComp means no exception trigger
                    // handled the failure, so the run stops. Reporting triggers in the primary
                    // model still get a chance to record it first.
                    if (context.ResultingException != null)
                    {
                        if (log.IsInfoEnabled)
                        {
                            log.LogInfo(null, "process executing with resulting exception");
                        }
                        {
                            log.LogError(null, "current component " + (comp == null ? "unknown" : comp.Name + "(" + comp.GetType().Name + ")"));
                            log.LogError(null, "last component " + (lastComponentRan == null ? "unknown" : lastComponentRan.Name + "(" + lastComponentRan.GetType().Name + ")"));
                            log.LogError(null, "resulting exception from execution " + Environment.NewLine + context.ResultingException.ToString());
                            // Attempt to alert reporting trigger in case it is expecting this to happen. 
                            try
                            {
                                if (comp != null && comp.Model != null)
                                {
                                    IOrchestrationComponent[] comps = CurrentProjectHolder.GetInstance().Project.GetPrimaryComponentModel().FindComponentsByType(typeof(ILogProcessTigger));
                                    if (comps != null)
                                    {
                                        foreach (ILogProcessTigger tigger in comps)
                                        {
                                            tigger.HookException(data, comp, context.ResultingException);
                                        }
                                    }
                                }
                            }
                            catch (Exception hookingEx)
                            {
                                if (log.IsErrorEnabled)
                                    log.LogError(null, hookingEx, "Error hooking report execution exceptions.");
                            }
                        }

                        //if for some reason it didn't find a way to handle the error, we put together the whole thing and throw it
                        throw new Exception(Translate.This("Execution Exception"), context.ResultingException);
                    }

                    //not really, but will be in next iteration, we only care about the last one to finish
                    lastComponentRan = comp;
                }
            } 
            catch (Exception ex)
            {
                if (log.IsErrorEnabled)
                {
                    log.LogError(null, ex);
                }
                // The testing scenario is told that execution ended with this exception before the
                // failure is wrapped and passed on.
                TLExecutionContext context = GetContextFromThread();
                TestingScenario executable = null;
                if (context != null) executable = context.TestingScenario;
                if (executable != null) executable.OnTestExecutionEnded(new TestExecutionEndedEventArgs(context, ex));
                throw new Exception(Translate.This("Execution Engine Exception "), ex);
            }
            finally
            {
                // Removing the thread's entry first means the next ExecuteComponent on this thread
                // starts a new group, even when the run failed.
                threadsToExecute.Remove(Thread.CurrentThread);

                TLExecutionContext context = this.GetExecutionContext();
                // End handling and the model-ended event run only for graceful termination.
                // Cleanup below runs in every case.
                if (IsGracefullyTerminated(context, lastComponentRan))
                {
                    if (log.IsDebugEnabled)
                    {
                        log.LogDebug(this, "doing clean up routine");
                    }

                    TestingScenario executable = context.TestingScenario;
                    if (executable != null) executable.OnTestExecutionEnded(new TestExecutionEndedEventArgs(context));

                    //Fire after execution events
                    if (context.EntryModelId != null)
                    {
                        GetExecutionContext().ModelEnded(CurrentProjectHolder.GetInstance().Project.GetComponentModelById(context.EntryModelId));
                    }
                    // The context's ResultingData is passed first, then the last data dequeued.
                    HandleExcecutionEnd(context, context.ResultingData, data);
                }

                HandleCleanup(context);
            }
        }

        /// <summary>
        /// Subclasses may override this to decide graceful termination using the last component
        /// that finished.
        /// </summary>
        protected virtual bool IsGracefullyTerminated(TLExecutionContext context, IOrchestrationComponent endingComp)
        {
            return context.GracefullyTerminated;
        }

        protected virtual void HandleCleanup(TLExecutionContext context)
        {
            // Listeners are notified first, then process data is committed, and only after that is
            // leftover thread data checked.
            ThreadLocalNotificationBus.GetInstance(EXECUTION_THREAD_ENDED_QUEUE).Notify(null);
            //commit the process data
            foreach (IData dataObject in context.AllProcessData)
            {
                dataObject.Commit();
            }
            try
            {
                ICollection c = ThreadDataHolder.GetInstance().Values;
                if (c != null)
                {
                    foreach (object o in c)
                    {
                        // Any item still marked as needing cleanup makes the run fail. The finally
                        // block still clears the holder, so the next run on this thread starts
                        // empty.
                        if (o is ThreadDataShouldBeCleanedBeforeExit)
                        {
                            throw new Exception(Translate.This("Thread Cleanup Not Done: ") + (o as ThreadDataShouldBeCleanedBeforeExit).Message);
                        }
                    }
                }
            }
            finally
            {
                ThreadDataHolder.GetInstance().Clear();
            }
        }

		/// <summary>
		/// executes a component synchronoulsly, all the linked components will be executed by the current thread
		/// </summary>
		/// <param name="data">Data object to execute with</param>
		/// <param name="comp">The component to execute</param>
		private void DoRunComp(IOrchestrationComponent comp, IData data, TLExecutionContext context)
		{
            if (log.IsInfoEnabled)
                log.LogInfo(null, "Beginning to execute component " + comp.Name + " (" + comp.GetType() + ")");

            if (log.IsDebugEnabled)
            {
                // A key is built per data object, with the dashes from its ID removed. Each data
                // generation is dumped only once, and an unchanged generation just logs a short
                // note.
                string value = "generationOfDataOutput" + data.Id;
                value = value.Replace("-", "");
                long oldGeneration = -1;
                if (data.Exists(value))
                {
                    // The key is tested on the data object but read from GlobalStorageData, so
                    // both stores must agree on it.
                    oldGeneration = (long)context.GlobalStorageData[value];
                    if (oldGeneration.Equals(data.Generation))
                    {
                        log.LogDebug(null, "data unchanged from last execution" + comp.Name);
                    }
                    else
                    {
                        context.GlobalStorageData[value] = data.Generation;
                        //WARNING NOT A GOOD DEBUGGING IDEA, computationally expensive for larger generation, if large generation, only log the generation number!!
                        log.LogDebug(null, "data prior to executing component " + comp.Name + Environment.NewLine + AbstractDataOutput.BuildDataContents(data, 10000));
                    }
                }
                else
                {
                    context.GlobalStorageData[value] = data.Generation;
                    //WARNING NOT A GOOD DEBUGGING IDEA, computationally expensive for larger generation, if large generation, only log the generation number!!
                    log.LogDebug(null, "data prior to executing component " + comp.Name + Environment.NewLine + AbstractDataOutput.BuildDataContents(data, 10000));
                }
            }

            if (DebugInformationRepository.GetInstance().IsDebuggingEnabled)
            {
                // Execution stops here if this component has a breakpoint or if the context is
                // single-stepping.
                if (DebugInformationRepository.GetInstance().BreakOnComponent(comp) || DebugInformationRepository.GetInstance().IsStepping(context.ID))
                {
                    if(log.IsInfoEnabled)
                        log.LogInfo(null, "going to break point with component " + comp);
                    //part2 verify data and comp were put in a break point, this sets the break info for later retrieval.
                    DebugInformationRepository.GetInstance().DoProcessBreak(this, context, comp, data);

                    //part3 just wait here, loop until we are allowed to continue executing
                    while (DebugInformationRepository.GetInstance().IsDebuggingEnabled && DebugInformationRepository.GetInstance().IsInBreak(context.ID))
                    {
                        //sleep while waiting to resume from the break point
                        System.Threading.Thread.Sleep(500);
                    }

                    //part4 resume from break point from orchestration client
                    data = DebugInformationRepository.GetInstance().GetResumingData(context.ID);
                }
            }

            if (comp is IStartComponent)
            {
                // Start components register their data in the context under its ID so it can be
                // found later by ID.
                context[data.Id] = data;
            }
            // A failed service-context license only logs a warning, while a failed license level
            // below aborts the component.
            string serverContext = WorkflowLicensingEngine.GetServiceContextForType(comp.GetType());
            if (!string.IsNullOrEmpty(serverContext)
                && !WorkflowLicensingEngine.GetLocalInstance().CheckGeneralUseLicenseForServiceContext(serverContext))
            {
                string re = "Component declares service context [" + serverContext + "] "
                        + "and that context's license provider failed to provide a license.";
                log.LogWarn(this, re);
            }

            string licenseLevel = WorkflowLicensingEngine.GetLicenseLevelForLicensedType(comp.GetType());
            if (!string.IsNullOrEmpty(licenseLevel)
               && !WorkflowLicensingEngine.GetLocalInstance().AuthorizeComponent(comp.GetType().Name, licenseLevel))
            {
                string re = "Component declares license level [" + licenseLevel + "] "
                        + "and license engine failed to authorize.";
                log.LogFatal(this, "Aborting execution of component. " + re);
                throw new LicensingException(re);
            }

            TestComponentData testData = null;
            TestComponentExecutingEventArgs testArgs = null;
            bool skipped = false;
            // A test hook can cancel the component. Cancelling takes the same path as a disabled
            // component, but uses the output path and data the test gave.
            if (context.TestingScenario != null)
            {
                testData = context.TestingScenario.GetComponentData(comp);
                if (testData != null)
                {
                    testArgs = new TestComponentExecutingEventArgs(context, data, comp);
                    testData.OnComponentExecuting(testArgs);
                    skipped = testArgs.Cancel;
                }
            }

            IDisabledComponent disabled = comp as IDisabledComponent;
            // A skip only takes effect for components that implement IDisabledComponent. Other
            // components run normally even when the test cancels them.
            if (disabled != null && (!disabled.IsEnabled || skipped))
            {
                IOrchestrationComponent[] comps;
                if (skipped)
                    comps = disabled.RunAsDisabled(data, context, testArgs.CancelOutputPath, testArgs.CancelOutputData);
                else
                    comps = disabled.RunAsDisabled(data, context, null, null);

                // Each next component returned by the disabled run is queued with the same data
                // object, without cloning.
                if (comps != null)
                {
                    foreach (IOrchestrationComponent component in comps)
                    {
                        ExecuteComponent(data, component);
                    }
                }
            }
            else
            {
                IExecutionDelegate runComponent = this.GetDelegate(comp);
                IOrchestrationComponent returnComp;

                //make sure we can deal with what comes our way
                if (runComponent == null)
                {
                    if (log.IsFatalEnabled)
                        log.LogFatal(null, "could not find execution delegate for component " + comp.Name + " (" + comp.GetType() + ")");
                    throw new System.Exception(Translate.This("could not find execution delegate for ") + comp.GetType().Name);
                }

                // A failure already recorded in the context stops further components from running.
                if (context.ResultingException != null)
                {
                    throw new System.Exception(Translate.This("exception happened in execution"), context.ResultingException);
                }

                //we try to execute the component and hope it works since it is synchronous and we can wait for it to finish
                try
                {
                    // The Before capture happens outside the timing and before
                    // BeforeComponentExecute. The After capture receives the path the delegate
                    // chose to follow.
                    ReportingCapture(comp, data, ReportingTriggerEvent.Before, null);
                    string followPath = null;
                    DateTime started = DateTime.Now;
                    BeforeComponentExecute(context, data, comp);
                    returnComp = runComponent.Execute(data, comp, out followPath, this, context);
                    AfterComponentExecute(context, data, comp);
                    if (log.IsInfoEnabled)
                    {
                        log.LogInfo(this, string.Format("executed component {0}:{1} in {2} milliseconds", 
                            comp.Name, comp.GetType().Name, new TimeSpan(DateTime.Now.Ticks - started.Ticks).TotalMilliseconds));
                    }
                    if (testData != null)
                    {
                        testData.OnComponentExecuted(new TestComponentExecutedEventArgs(context, data, comp));
                    }
                    ReportingCapture(comp, data, ReportingTriggerEvent.After, followPath);
                    if (returnComp != null)
                        this.ExecuteComponent(data, returnComp);
                }
                catch (Exception ex)
                {
                    if (log.IsInfoEnabled)
                        log.LogInfo(null, "Exception happened on component execution " + comp.Name + " (" + comp.GetType() + ")");

                    // Licensing failures skip test hooks and exception triggers entirely.
                    if (ex is LicensingException)
                        throw ex;
                    if (testData != null)
                    {
                        TestComponentExecutedEventArgs eaa = new TestComponentExecutedEventArgs(context, data, comp, ex);
                        testData.OnComponentExecuted(eaa);
                        // When the test handler clears the exception, the failure is treated as
                        // expected. The run ends gracefully and TESTING_EXCEPTION_END is set in
                        // global storage.
                        if (eaa.Exception == null)
                        {
                            context.GracefullyTerminated = true;
                            context.GlobalStorageData["TESTING_EXCEPTION_END"] = true;
                            return;
                        }
                    }


                    // Only the first failure in a context is handled. Later failures fall through
                    // without running triggers.
                    if(context.ResultingException == null)
                    {
                        IExceptionTrigger trigger = null;
                        IData dataObject = data;
                        IOrchestrationComponent componentObject = comp;
                        Exception exObject = ex;
                        //fist catch any exceptions if defined in a trigger and flag the execution engine
                        //the higher in the chain this gets the worst off it is, it means execution failed somewhere
                        if (comp.Model != null)
                        {
                            trigger = FindTriggerForModel(exObject, dataObject, componentObject);
                            // When this model has no trigger, the loop follows the callback chain
                            // recorded for the data. Each step wraps the exception once more. The
                            // loop stops at the first trigger found or when no callback exists.
                            while (trigger == null)
                            {
                                //location in transactionContext
                                TLExecutionContext.CallBackInfo callbackInfo = context.GetCallBackInfo(dataObject.Id);
                                if (callbackInfo != null)
                                {
                                    dataObject = callbackInfo.Data;
                                    componentObject = callbackInfo.Component;
                                    exObject = new Exception("rethrown by trigger", exObject);
                                    trigger = FindTriggerForModel(exObject, dataObject, componentObject);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            if (trigger != null)// Run the error handling trigger
                            {
                                if (log.IsInfoEnabled)
                                    log.LogInfo(null, "Executing Exception Triggers " + comp.Name + " (" + comp.GetType() + ")");

                                // The trigger runs, is recorded and goes on with the data of its own
                                // model, found by the chain search with the component and exception.
                                context.ExecutedComponent(dataObject,((IOrchestrationComponent)trigger).Model,trigger);
                                trigger.RunTrigger(dataObject, componentObject, exObject);

                                //if there is just one path to follow from the exception trigger, the exception
                                //is considered taken care of and the process won't be terminated.
                                if (((ISinglePathComponent)trigger).GetNextComponentLinks().Length == 1)
                                {
                                    context.FollowingLink(dataObject,((IOrchestrationComponent)trigger).Model,((ISinglePathComponent)trigger).GetNextComponentLinks()[0]);
                                    ExecuteComponent(dataObject, ((ISinglePathComponent)trigger).GetNextComponentLinks()[0].DestinationComponent);
                                }
                                else//if more than path are to be followed, then the engine will launch multiple instances of the execution engine
                                {
                                    // With zero or several links, each link gets its own cloned
                                    // data object. The clone is registered in the context and
                                    // linked to the original as an alternate callback before it is
                                    // queued. Zero links queue nothing.
                                    foreach (IComponentLink link in ((ISinglePathComponent)trigger).GetNextComponentLinks())
                                    {
                                        context.FollowingLink(dataObject,((IOrchestrationComponent)trigger).Model,link);
                                        IData newData = dataObject.Clone(dataObject.ExternalDataAllowed);
                                        context[newData.Id] = newData;
                                        context.RegisterAlternateCallback(dataObject.Id, newData.Id);
                                        ExecuteComponent(newData, link.DestinationComponent);
                                    }
                                }

                            }
                        }


                        //if there's no trigger to catch the exception then the execution will go on as it was
                        //the exception will be thrown and go up the execution chain
                        if (trigger == null)
                        {
                            if (log.IsInfoEnabled)
                                log.LogInfo(null, "No exception triggers present, throwing exception " + comp.Name + " (" + comp.GetType() + ")");
                            if (log.IsErrorEnabled)
                                log.LogError(null, ex);

                            // b/c this error will get lost in all of the failing out, print it now
                            if (DebugInformationRepository.GetInstance().IsDebuggingEnabled)
                            {
                                //only output exception info to error stream if debugging
                                if (!(comp.Model is IEmbeddedComponentModel))
                                {
                                    GetExecutionContext().ReportException(data, comp.Model, new System.Exception("(" + comp.Name + " " + comp.GetType().Name + ") - " + ex.Message, ex));
                                    GetExecutionContext().ProjectEnded(data);
                                }
                            }
                            HandleExcecutionTerminated(dataObject, componentObject, exObject, context);
                            // This is assigned after HandleExcecutionTerminated, so that method
                            // still sees ResultingException as null.
                            context.ResultingException = ex;
                        }
                    }
                }
            }
		}

        /*
         * this method sees if there is any reporting trigger available and hooks into it
         *
         */
        internal static void ReportingCapture(IOrchestrationComponent comp, IData data, ReportingTriggerEvent eventType, string path)
        {
            // Only triggers in the component's own model are used. Triggers that are disabled are
            // skipped, and any trigger that is not an IDisabledComponent always captures.
            IOrchestrationComponent[] triggers = comp.Model.FindComponentsByType(typeof(IReportingTrigger));
            for (int i = 0; i < triggers.Length; i++)
            {
                IReportingTrigger reportingTrigger = (IReportingTrigger)triggers[i];
                IDisabledComponent disabledTrigger = reportingTrigger as IDisabledComponent;
                if (disabledTrigger == null || disabledTrigger.IsEnabled)
                    reportingTrigger.Capture(data, comp, path, eventType);
            }
        }


        /*
         * this method sees if there is any defined trigger for an exception in a trigger. It returns
         * a defined trigger and null if one is not found.
         * If there is only one trigger defined it will be the one used, but if there are two triggers defined
         * then we check if either of them can handle the exception gracefully.
         * Since there is only room for one more, and we need an explicit one at that, then we search for the
         * specific one first, then the general one.
         * if there is no match we return null and the caller will throw depending if there is no trigger.
         *
         */
        private IExceptionTrigger FindTriggerForModel(Exception ex, IData data, IOrchestrationComponent comp)
        {
            IExceptionTrigger retVal = null;
            // The order matters: the first specific trigger that reports Handled wins, and only if
            // none does is the first general trigger used. Specific triggers that decline are
            // never used as the fallback.
            IOrchestrationComponent[] triggers = comp.Model.FindComponentsByType(typeof(IExceptionTrigger));
            if (triggers != null && triggers.Length > 0)
            {
                //look for the specific first
                foreach (IExceptionTrigger trigger in triggers)
                {
                    if (trigger is ISpecificExceptionTrigger)
                    {
                        bool res = ((ISpecificExceptionTrigger)trigger).Handled(data, comp, ex);
                        if (res)
                        {
                            retVal = trigger;
                            break;
                        }
                    }
                }

                //if no match if found then look for the general one
                if (retVal == null)
                {
                    foreach (IExceptionTrigger trigger in triggers)
                    {
                        if (!(trigger is ISpecificExceptionTrigger))
                        {
                            retVal = trigger;
                            break;
                        }
                    }
                }
            }
            return retVal;
        }
		/// <summary>
		/// Default implementation for the afterComponentExecute event
		/// </summary>
		/// <param name="context">context information</param>
		/// <param name="data">data passed to the component</param>
		/// <param name="comp">component that was executed</param>
        protected virtual void AfterComponentExecute(TLExecutionContext context, IData data, IOrchestrationComponent comp)
		{
		}

		/// <summary>
		/// Default implementation for the beforeComponentExecute event
		/// </summary>
		/// <param name="context">context information</param>
		/// <param name="data">data passed to the component</param>
		/// <param name="comp">component that is scheduled to be executed</param>
        protected virtual void BeforeComponentExecute(TLExecutionContext context, IData data, IOrchestrationComponent comp)
        {
        }

	

		/// <summary>
		/// executes the links in a component, whether there is one or multiple execution links
		/// </summary>
		/// <param name="data">the data available for the execution</param>
		/// <param name="thisComp">the component that last executed</param>
		/// <param name="links">the links leading to the next components</param>
		internal static IOrchestrationComponent RunLinkedComponents(TLExecutionContext context, IData data, IExecutionEngine engine, IComponentLink[] links, IOrchestrationComponent thisComp)
		{
			// Anything other than exactly one link, including zero, takes this branch. Each branch
			// gets cloned data and is queued, and null is returned so the caller queues nothing.
			if (links.Length != 1)
			{
				foreach (IComponentLink link in links)
				{
					context.FollowingLink(data,thisComp.Model,link);
					IData newData = data.Clone(data.ExternalDataAllowed);
					context[newData.Id] = newData;
					context.RegisterAlternateCallback(data.Id, newData.Id);
					engine.ExecuteComponent(newData, link.DestinationComponent);
				}
				return null;
			}
			else //if there's one more link to execute we return the value and
				//let the previous execution decide how to run the rest
			{
				// For a single link the data is not cloned. The destination is returned and the
				// caller queues it.
				context.FollowingLink(data,thisComp.Model,links[0]);
				return links[0].DestinationComponent;
			}
		}

		/// <summary>
		/// stores the execution context on the current thread
		/// </summary>
		/// <param name="context"></param>
		public static void StoreContextOnThread(TLExecutionContext context)
		{
			myContext = context;
		}

		public static TLExecutionContext GetContextFromThread()
		{
			return myContext;
		}
		/**
 * looks for the top level context from the thread
 */
		public static TLExecutionContext GetTopLevelContextFromThread()
		{
			// The parent chain is followed to its root. A context with no parent is its own top
			// level.
			if (myContext == null) return null;
			TLExecutionContext ret = myContext;
			while (ret.ParentContext != null)
			{
				ret = ret.ParentContext;
			}
			return ret;
		}


		public static void ClearContextsFromThread()
		{
			myContext = null;
		}

		#endregion

		/// <summary>
		/// Each component interface is mapped to the delegate that runs it. GetDelegate looks the
		/// delegate up by the component's runtime type.
		/// </summary>
		protected virtual void RegisterDelegates(RegistrationBase baseClass)
		{
			baseClass.RegisterObjectForType(typeof(IGoTo), new GoToExecutionDelegate());
			baseClass.RegisterObjectForType(typeof(IStartComponent), new StartComponentExecutionDelegate());
			baseClass.RegisterObjectForType(typeof(IEndComponent), new EndComponentExecutionDelegate());
			baseClass.RegisterObjectForType(typeof(ISinglePathProcessComponent), new SinglePathProcessComponentExecutionDelegate());
			baseClass.RegisterObjectForType(typeof(IMultiPathProcessComponent), new MultiPathProcessComponentExecutionDelegate());
			baseClass.RegisterObjectForType(typeof(ILinkedModelComponent), new LinkedModelExecutionDelegate());
			baseClass.RegisterObjectForType(typeof(IExceptionComponent), new ExceptionComponentDelegate());
		}

		/// <summary>
		/// Checks the presence of contract data in the incoming data object
		/// </summary>
		/// <param name="data">data object</param>
		/// <param name="forModel">the model the data is after</param>
        protected void DoDataCheck(IData data,IComponentModel forModel)
		{
			// Every missing input gets a deep clone of its default, so a run never shares or
			// changes the model's default object. A missing input with no default fails only when
			// null is not allowed.
			if (forModel.InputData != null)
			{
				foreach (DataDefinition contract in forModel.InputData)
				{
					if (!data.Exists(contract.Name))
					{
						if(contract.DefaultValue != null)
						{
							data[contract.Name] = CloneUtility.DeepClone(contract.DefaultValue,new ProjectSerializationBinder(CurrentProjectHolder.GetInstance().Project));
						}
						else
						{
							if(!contract.IsNullAllowed)
								throw new Exception(Translate.This("data must be present for the")+" \"" + contract.Name + "\" "+Translate.This("parameter"));
						}
					}
				}
			}
		}

		/// <summary>
		/// Gets the execution delegate for a particular component, this delegate is the one that knows how to execute the component
		/// </summary>
		/// <param name="comp">component to execute</param>
		/// <returns>component delegate</returns>
        protected IExecutionDelegate GetDelegate(IOrchestrationComponent comp)
		{
			return this.GetDelegate(comp.GetType());
		}
		public IExecutionDelegate GetDelegate(Type t)
		{
			return engineRegistry.GetDelegate(t);
		}

		/// <summary>
		/// Checks if the path specified exists as a viable route for a component, throws an exception
		/// if it does not
		/// </summary>
		/// <param name="comp">component to check</param>
		/// <param name="path">path specified</param>
		protected void ValidatePathInComponent(IMultiPathComponent comp, string path)
		{
			string[] names = comp.GetConnectionPaths();
			foreach (string p in names)
			{
				// Matching uses ordinal, case-sensitive string equality.
				if (p == path)
					return;
			}
			throw new Exception(Translate.This("output path") +" "+path + " "+Translate.This("not found in component")+" " +((IOrchestrationComponent)comp).Name);
		}

		/// <summary>
		/// Initialization part of the property cache
		/// </summary>
		private static ApplicationProperty[] ReadPropertyFile(string cultureName)
		{
			//read from the orchestration project the source for the application properties
			ApplicationProperty[] properties = null;
			string propertyFileName;
			// For a culture other than invariant, the culture name goes before the extension. For
			// example, a property file app.xml with culture fr-FR becomes app.fr-FR.xml in the
			// project's main-file directory.
			if(cultureName != CultureInfo.InvariantCulture.Name)
			{
				propertyFileName = Path.Combine(CurrentProjectHolder.GetInstance().Project.MainFile.DirectoryName,
					Path.GetFileNameWithoutExtension(AbstractOrchestrationProject.PROPERTY_FILE_NAME) + "." + cultureName + Path.GetExtension(AbstractOrchestrationProject.PROPERTY_FILE_NAME));
			}
			else 
			{
				propertyFileName = Path.Combine(CurrentProjectHolder.GetInstance().Project.MainFile.DirectoryName,AbstractOrchestrationProject.PROPERTY_FILE_NAME);
			}

			if(File.Exists(propertyFileName))
			{
				XmlSerializer xmlser = new XmlSerializer(typeof(ApplicationProperty[]));
				using(FileStream p = new FileStream(propertyFileName,FileMode.Open,FileAccess.Read, FileShare.Read))
				{
					properties = (ApplicationProperty[])xmlser.Deserialize(p);
				}
			}
			else
			{
				//Throw Exception if there is no Property Files.
				if(cultureName == CultureInfo.InvariantCulture.Name)
					throw new Exception(Translate.This("Could not find property file ") + propertyFileName);
			}

			if (properties == null) { properties = new ApplicationProperty[0]; };		
			return properties;
		}

		/*
		 *reads the orchestration properties file and retrieve the properties
		 *there's a cache here so only the first time is it really read from files
		 */
		private static ApplicationProperty[] defaultProperties = null;
		public static ApplicationProperty[] GetProperties(string cultureName)
		{

			ApplicationProperty[] properties;

			//Check Default Property Cache
			if (cultureName == CultureInfo.InvariantCulture.Name)
			{
				// Double-checked under propertiesLock, so threads waiting for the lock do not read
				// the file a second time.
				if (defaultProperties == null)
				{
					lock (propertiesLock)
					{
					// Make sure the file has now been read by the threads in the queue
						if (defaultProperties == null)
							defaultProperties = ReadPropertyFile(CultureInfo.InvariantCulture.Name);
					}
				}
				return defaultProperties;
			}

			//Check Locale Properties Cache
			properties = (ApplicationProperty[])localeProperties[cultureName];

			// Lock-free read first, then a second check under the table's SyncRoot, so each
			// culture's file is read once.
			if(properties != null) 
			{
				return properties;
			}

			lock (localeProperties.SyncRoot)
			{
				//Check Locale Properties Cache for the Lock that it may have waited the cache has been hit
				properties = (ApplicationProperty[])localeProperties[cultureName];
					if (properties != null) 
						return properties;

					properties = ReadPropertyFile(cultureName);
					localeProperties[cultureName] = properties;
			}	
			return properties;
		}

		/*
		 *retrieves the properties and adds them to an IData object to be returned to a consumer
		 */
		public static IData GetPropertyData(string cultureName)
		{
			// Properties are evaluated only on the first call for a culture. Later calls return
			// the stored values, not freshly evaluated ones. The cache is shared by all threads,
			// so it is read and written under its own lock (not while evaluating).
			lock (propertiesCache)
			{
				if (propertiesCache.ContainsKey(cultureName))
				{
					return propertiesCache[cultureName];
				}
			}

			OrchestrationData data = new OrchestrationData(true,false);

			ApplicationProperty[] props = GetProperties(cultureName);

			foreach (ApplicationProperty p in props)
			{
				data[p.PropertyName] = p.Evaluate();
			}

			lock (propertiesCache)
				propertiesCache[cultureName] = data;

			return data;
		}

        public static IData GetPropertyData()
        {
            return GetPropertyData(CultureInfo.InvariantCulture.Name);
        }

        //Profile values for profile properties defined in app.config file which are selected in the UI
        //This method would internally call/use the Profile Service Methods and Pattern
        public static IData GetApplicationProfileFieldValues()
        {
            try
            {
                // The service proxy and session both come from the invariant application
                // properties.
                ProfileService profileService = EnsembleHelper.GetProfileServiceProxy(GetPropertyData());
                string sessionID = EnsembleHelper.GetEnsembleSession(GetPropertyData());
                ApplicationProfileProperty[] applicationProfileProperties = CurrentProjectHolder.GetInstance().Project.ProjectSetupData.ApplicationProfileProperties;

                OrchestrationData out_data = new OrchestrationData();
                foreach (ApplicationProfileProperty appProfileProp in applicationProfileProperties)
                {
                    if (appProfileProp.Selected)
                    {
                        string profileDefinitionInstance = appProfileProp.SelectedInstance;

                        //Check the value from Setup Engine Project Property to set the runtime Profile Instance 
                        if (profileDefinitionInstance == Constants.PROFILE_PROJECT_PROPERTY_NAME)
                        {
                            // A project-level setting named after the profile decides which
                            // instance to use. If that setting does not exist, the default
                            // instance is used.
                            string projectProfileDefinitionInstance = CamelCaseSpliter.GetDataBaseFieldNameFromPropertyName(appProfileProp.ProfileName.Replace(" ", "")) + "_selected_instance";
                            Property projectProfileDefinitionInstanceProperty = CurrentProjectHolder.GetInstance().Project.ProjectSetupData.FindProperty(projectProfileDefinitionInstance);
                            if (projectProfileDefinitionInstanceProperty == null)
                                //If the project property selected_instance is not set, set it to Default
                                profileDefinitionInstance = Constants.PROFILE_DEFUALT_INSTANCE_NAME;
                            else
                                profileDefinitionInstance = projectProfileDefinitionInstanceProperty.PropertyValue;
                        }

                        ProfileKeyValuePair[] profileKeyValuePairs = null;
                        IMessageExchange messages = MessageExchangeFactory.GetExchange(Constants.Q_PROFILE_REMOTE_CACHE_NAME);
                        // The cache key joins the converted profile name and the converted
                        // instance name with an underscore. Spaces are removed before conversion.
                        string messageId = CamelCaseSpliter.GetDataBaseFieldNameFromPropertyName(appProfileProp.ProfileName.Replace(" ", "")) + "_" + CamelCaseSpliter.GetDataBaseFieldNameFromPropertyName(profileDefinitionInstance.Replace(" ", ""));
                        // Get the Profile Instance Values from the Profile Value Cache, if the Profile Value Cache doesnot have the value then query it through the Profile Service
                        if (messages.Contains(messageId))
                        {
                            // Get the Profile Instance Values from the Profile Cache
                            profileKeyValuePairs = messages.Get(messageId).PayLoad as ProfileKeyValuePair[];
                        }
                        else
                        {
                            ProfileDefinition profileDefinition = profileService.GetProfileDefinitionByName(sessionID, appProfileProp.ProfileName);
                            if (profileDefinition != null)
                            {
                                if (profileDefinitionInstance == Constants.PROFILE_DEFUALT_INSTANCE_NAME)
                                {
                                    //Execute App.config with Default instance of Profile Definition
                                    profileDefinitionInstance = profileService.GetProfileDefinitionDefaultInstance(sessionID, profileDefinition.ProfileDefinitionID);
                                }
                                profileKeyValuePairs = profileService.LoadProfileValuesByInstanceName(sessionID, profileDefinition.ProfileDefinitionID, profileDefinitionInstance);
                                // A selected instance with no values falls back to the profile's
                                // default instance.
                                if (profileKeyValuePairs == null || profileKeyValuePairs.Length == 0)
                                {
                                    //Execute App.config with Default instance of Profile Definition because the selected instance doesnot have any Key-Value Pairs
                                    profileDefinitionInstance = profileService.GetProfileDefinitionDefaultInstance(sessionID, profileDefinition.ProfileDefinitionID);
                                    profileKeyValuePairs = profileService.LoadProfileValuesByInstanceName(sessionID, profileDefinition.ProfileDefinitionID, profileDefinitionInstance);
                                }
                            }
                            else
                            {
                                throw new Exception("Could not find Profile Application Values");
                            }
                        }
                        if (profileKeyValuePairs == null)
                        {
                            //Throw exception if no profile values were found
                            throw new Exception(Translate.This("no profile values found"));
                        }
                        // Cache the Profile Instance 
                        Message msg = new Message();
                        msg.ID = messageId;
                        msg.PayLoad = profileKeyValuePairs;
                        messages.Put(msg);

                        foreach (ProfileKeyValuePair profileKeyValuePair in profileKeyValuePairs)
                        {
                            // The instance's own metadata keys are excluded from the output data.
                            if (profileKeyValuePair.Key == "InstanceName" || profileKeyValuePair.Key == "IsDefault")
                            {
                                continue;//Not storing instance name and isInstance default from profile Definition Instances to the out_data
                            }
                            // Output keys combine the converted profile name and the converted
                            // value key, so equal keys from different profiles do not collide.
                            string outdataKey = CamelCaseSpliter.GetDataBaseFieldNameFromPropertyName(appProfileProp.ProfileName.Replace(" ", "")) + "_" + CamelCaseSpliter.GetDataBaseFieldNameFromPropertyName(profileKeyValuePair.Key.Replace(" ", ""));
                            out_data[outdataKey] = profileKeyValuePair.Item;
                        }
                    }
                }
                return out_data;
            }
            catch (Exception ex)
            {
                // Every failure, including a missing profile or missing values, reaches the caller
                // wrapped in this one exception.
                throw new Exception(Translate.This("Unable to access Ensemble to get the Application Property Profile Values"), ex);
            }
        }
    }
}
