/*
 * Exposes workflow administration operations over the configured work queue, status service and
 * execution engine. Most methods first call CheckCurrentProject, which opens the project named in
 * the runtime properties only when none is held yet and stores it in the shared
 * CurrentProjectHolder singleton. Later calls read that project's ServiceId to address queue
 * items. Task, assignment, process and inactive-workflow operations work only when the queue from
 * WorkQueueFactory also implements IWorkQueueTaskSource, and otherwise throw. Trigger edits follow
 * one cycle on a single WorkQueueItem: read it, copy its triggers into a list, modify the list,
 * write the array back, then Store.
 */
using System;
using System.Collections.Generic;
using System.IO;

using JalteZa.Core.Data;
using JalteZa.Core.ExecutionEngine;
using JalteZa.Core.Utilities;
using JalteZa.Framework;

namespace JalteZa.Core.Models.Workflow
{
	public class WorkflowManagementServiceImpl
	{
        /// <summary>
        /// A project already held is left untouched. The path is the application base directory
        /// joined with the configured project name, e.g. a base of C:\app\ and a name of Orders
        /// gives C:\app\Orders. GetEngine is called only after the project has been assigned.
        /// </summary>
        private void CheckCurrentProject()
		{
            if (CurrentProjectHolder.GetInstance().Project == null)
            {
                string location = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, WorkflowRuntimeProperties.GetInstance().ProjectName);
                CurrentProjectHolder.GetInstance().Project = AbstractOrchestrationProject.OpenProject(new FileInfo(location));
                WorkflowExecutionEngine.GetEngine();
            }
		}
		
		public int GetUnassignedTasksCount() 
		{
            CheckCurrentProject();

			// The queue is fetched once for the type test and again for the cast. The task
			// operations below use the same pattern and throw a plain Exception when the queue
			// lacks IWorkQueueTaskSource.
			if(WorkQueueFactory.GetQueue() is IWorkQueueTaskSource)
			{
				return ((IWorkQueueTaskSource)WorkQueueFactory.GetQueue()).GetUnassignedTasksCount();
			}
			else
			{
				throw new Exception("The workflow persistence mechanism does not support task functionality.  Change the the JalteZa.Exchange work queue for this functionality");
			}
		}
		
		/// <summary>
		/// Unlike GetUnassignedTasksCount, this does not call CheckCurrentProject, so no project is
		/// opened here. The same holds for AddAssignment, RemoveAssignment, GetUnassignedTasks and
		/// GetTasks.
		/// </summary>
		public Assignment[] GetAssignments(TaskAssignmentType type)
		{
			if(WorkQueueFactory.GetQueue() is IWorkQueueTaskSource)
			{
				return ((IWorkQueueTaskSource)WorkQueueFactory.GetQueue()).GetAssignments(type);
			}
			else
			{
				throw new Exception("The workflow persistence mechanism does not support task functionality.  Change the the JalteZa.Exchange work queue for this functionality");
			}
	}

		public void AddAssignment(string taskID, string name, TaskAssignmentType type) 
		{
			if(WorkQueueFactory.GetQueue() is IWorkQueueTaskSource)
			{
				((IWorkQueueTaskSource)WorkQueueFactory.GetQueue()).AddAssignment(taskID, name, type);
			}
			else
			{
				throw new Exception("The workflow persistence mechanism does not support task functionality.  Change the the JalteZa.Exchange work queue for this functionality");
			}
		}

		public void RemoveAssignment(string taskID, string name, TaskAssignmentType type) 
		{
			if(WorkQueueFactory.GetQueue() is IWorkQueueTaskSource)
			{
				((IWorkQueueTaskSource)WorkQueueFactory.GetQueue()).RemoveAssignment(taskID, name, type);
			}
			else
			{
				throw new Exception("The workflow persistence mechanism does not support task functionality.  Change the the JalteZa.Exchange work queue for this functionality");
			}
		}

        /// <summary>
        /// Looks up the queue item by the current project's ServiceId and the given task ID, and
        /// returns its Triggers array as is.
        /// </summary>
        public WorkQueueTrigger[] GetTriggersForWorkflowItem(string workflowTaskID)
        {
            CheckCurrentProject();

            WorkQueueItem workQueue = WorkQueueFactory.GetQueue().GetItem(CurrentProjectHolder.GetInstance().Project.ProjectSetupData.ServiceId, workflowTaskID);
            
            return workQueue.Triggers;
        }
               
		/// <summary>
		/// number is a zero-based index into the item's Triggers, and an index outside the list
		/// makes the List indexer throw ArgumentOutOfRangeException before anything is stored.
		/// Example: with triggers [X, timeout], where X is not a timeout, number 1 throws because
		/// timeout triggers are protected, while number 0 leaves [timeout] and stores it.
		/// </summary>
		public void RemoveTrigger(string workflowTaskID, int number) 
		{
            CheckCurrentProject();

            WorkQueueItem workQueue = WorkQueueFactory.GetQueue().GetItem(CurrentProjectHolder.GetInstance().Project.ProjectSetupData.ServiceId, workflowTaskID);

            // The list wraps the trigger array so an element can be removed, and the shortened
            // array is assigned back before Store persists the item.
            List<WorkQueueTrigger> triggers = new List<WorkQueueTrigger>(workQueue.Triggers);

            WorkQueueTrigger trigger = triggers[number];
            if(trigger.TriggerType == WorkQueueTriggerType.TIMEOUT)
            {
                throw new Exception("timeout triggers cannot be removed");
            }
            
            triggers.RemoveAt(number);
            workQueue.Triggers = triggers.ToArray();
            WorkQueueFactory.GetQueue().Store(CurrentProjectHolder.GetInstance().Project.ProjectSetupData.ServiceId, workQueue);       
		}

		/// <summary>
		/// Unlike RemoveTrigger, any trigger type may be retimed here, timeouts included.
		/// </summary>
		public void ChangeTriggerTiming(string workflowTaskID, int number, DateTime newTime) 
		{
            CheckCurrentProject();

            WorkQueueItem workQueue = WorkQueueFactory.GetQueue().GetItem(CurrentProjectHolder.GetInstance().Project.ProjectSetupData.ServiceId, workflowTaskID);

            List<WorkQueueTrigger> triggers = new List<WorkQueueTrigger>(workQueue.Triggers);

            // The list holds the same trigger objects as the item's array, so setting TriggerTime
            // changes the object that is written back and stored.
            WorkQueueTrigger trigger = triggers[number];

                trigger.TriggerTime = newTime;

            workQueue.Triggers = triggers.ToArray();
            WorkQueueFactory.GetQueue().Store(CurrentProjectHolder.GetInstance().Project.ProjectSetupData.ServiceId, workQueue);       
		}


        /// <summary>
        /// Removes every non-timeout trigger and keeps the timeouts; an item holding only timeouts
        /// is stored unchanged.
        /// </summary>
        public void RemoveAllTriggers(string workflowTaskID)
        {
            CheckCurrentProject();

            WorkQueueItem workQueue = WorkQueueFactory.GetQueue().GetItem(CurrentProjectHolder.GetInstance().Project.ProjectSetupData.ServiceId, workflowTaskID);

            List<WorkQueueTrigger> triggers = new List<WorkQueueTrigger>(workQueue.Triggers);
            // Iterates over an array snapshot, because removing from the list while enumerating
            // the list itself would make the enumerator throw.
            foreach (WorkQueueTrigger t in triggers.ToArray())
            {
                if (t.TriggerType != WorkQueueTriggerType.TIMEOUT)
                {
                    triggers.Remove(t);
                }
            }

            workQueue.Triggers = triggers.ToArray();
            WorkQueueFactory.GetQueue().Store(CurrentProjectHolder.GetInstance().Project.ProjectSetupData.ServiceId, workQueue);
        }       

        /// <summary>
        /// Moves every timeout trigger of the item to tillWhen and leaves other triggers as they
        /// are; with no timeout triggers the item is stored unchanged.
        /// </summary>
        public void PostponeTimeout(string workflowTaskID, DateTime tillWhen) 
        {
            CheckCurrentProject();

            WorkQueueItem workQueue = WorkQueueFactory.GetQueue().GetItem(CurrentProjectHolder.GetInstance().Project.ProjectSetupData.ServiceId, workflowTaskID);

            List<WorkQueueTrigger> triggers = new List<WorkQueueTrigger>(workQueue.Triggers);
            foreach (WorkQueueTrigger t in triggers.ToArray())
            {
                if (t.TriggerType == WorkQueueTriggerType.TIMEOUT)
                {
                    t.TriggerTime = tillWhen;
                }
            }

            workQueue.Triggers = triggers.ToArray();
            WorkQueueFactory.GetQueue().Store(CurrentProjectHolder.GetInstance().Project.ProjectSetupData.ServiceId, workQueue);
        }       

		public TaskAssignmentStructure[] GetUnassignedTasks() 
		{
			if(WorkQueueFactory.GetQueue() is IWorkQueueTaskSource)
			{
				return ((IWorkQueueTaskSource)WorkQueueFactory.GetQueue()).GetUnassignedTasks();
			}
			else
			{
				throw new Exception("The workflow persistence mechanism does not support task functionality.  Change the the JalteZa.Exchange work queue for this functionality");
			}
		}
		
		public TaskAssignmentStructure[] GetTasks(string name, TaskAssignmentType type) 
		{
			if(WorkQueueFactory.GetQueue() is IWorkQueueTaskSource)
			{
				return ((IWorkQueueTaskSource)WorkQueueFactory.GetQueue()).GetTasks(name, type);
			}
			else
			{
				throw new Exception("The workflow persistence mechanism does not support task functionality.  Change the the JalteZa.Exchange work queue for this functionality");
			}
		}
		
		/// <summary>
		/// Opens the project first, then returns the process list from the task source.
		/// </summary>
		public WorkflowProcess[] GetCurrentProcesses() 
		{
            CheckCurrentProject();

			if(WorkQueueFactory.GetQueue() is IWorkQueueTaskSource)
			{
				return ((IWorkQueueTaskSource)WorkQueueFactory.GetQueue()).GetCurrentProcesses();
			}
			else
			{
				throw new Exception("The workflow persistence mechanism does not support task functionality.  Change the the JalteZa.Exchange work queue for this functionality");
			}
		}
		
		public TaskAssignmentStructure[] GetTasksForProcess(string workflowTrackingId)
		{
            CheckCurrentProject();

			if(WorkQueueFactory.GetQueue() is IWorkQueueTaskSource)
			{
				return ((IWorkQueueTaskSource)WorkQueueFactory.GetQueue()).GetTasksForProcess(workflowTrackingId);
			}
			else
			{
				throw new Exception("The workflow persistence mechanism does not support task functionality.  Change the the JalteZa.Exchange work queue for this functionality");
			}
		}

		public TaskAssignmentStructure GetTaskAssignment(string taskID)
		{
            CheckCurrentProject();

			if(WorkQueueFactory.GetQueue() is IWorkQueueTaskSource)
			{
				return ((IWorkQueueTaskSource)WorkQueueFactory.GetQueue()).GetTaskAssignment(taskID);
			}
			else
			{
				throw new Exception("The workflow persistence mechanism does not support task functionality.  Change the the JalteZa.Exchange work queue for this functionality");
			}
		}

		public int GetWorkflowProcessCount()
		{
            CheckCurrentProject();

			if(WorkQueueFactory.GetQueue() is IWorkQueueTaskSource)
			{
				return ((IWorkQueueTaskSource)WorkQueueFactory.GetQueue()).GetWorkflowProcessCount();
			}
			else
			{
				throw new Exception("The workflow persistence mechanism does not support task functionality.  Change the the JalteZa.Exchange work queue for this functionality");
			}
		}

        /// <summary>
        /// Returns whatever the engine's ProcessTimeoutsAndEscalations reports, once a project is
        /// held.
        /// </summary>
        public bool CheckTimeoutsAndEscalations()
        {
            CheckCurrentProject();
            WorkflowExecutionEngine.GetEngine();
            return WorkflowExecutionEngine.GetEngine().ProcessTimeoutsAndEscalations();
        }

		/// <summary>
		/// Status is read from the work status service rather than the work queue, keyed only by
		/// tracking ID.
		/// </summary>
		public WorkStatus TrackStatus(string workflowTrackingId)
		{
            CheckCurrentProject();
            WorkflowExecutionEngine.GetEngine();         
			return WorkStatusServiceFactory.GetService().Retrieve(workflowTrackingId);
		}

        /// <summary>
        /// Both task queries scope the lookup to the current project's ServiceId plus the tracking
        /// ID.
        /// </summary>
        public WorkflowTaskResult[] GetCurrentWorkflowTasks(string workflowTrackingId)
        {
            CheckCurrentProject();
            WorkflowExecutionEngine.GetEngine();
            return WorkQueueFactory.GetQueue().GetCurrentWorkflowTasks(CurrentProjectHolder.GetInstance().Project.ProjectSetupData.ServiceId, workflowTrackingId);
        }

        public string[] GetCurrentWorkflowTaskIDs(string workflowTrackingId)
        {
            CheckCurrentProject();
            WorkflowExecutionEngine.GetEngine();
            return WorkQueueFactory.GetQueue().GetCurrentWorkflowTaskIDs(CurrentProjectHolder.GetInstance().Project.ProjectSetupData.ServiceId, workflowTrackingId);
        }

        /// <summary>
        /// Withdraws each current task's assignment through its component's task source, then
        /// clears the workflow from the queue.
        /// </summary>
        public void AbortWorkflowProcess(string workflowTrackingId)
        {
            CheckCurrentProject();
            WorkflowExecutionEngine.GetEngine();
            // Replaces the held project with the engine's own project, so the ServiceId used below
            // comes from the engine's project.
            CurrentProjectHolder.GetInstance().Project = WorkflowExecutionEngine.GetEngine().Project;

            WorkflowTaskResult[] results = WorkQueueFactory.GetQueue().GetCurrentWorkflowTasks(CurrentProjectHolder.GetInstance().Project.ProjectSetupData.ServiceId, workflowTrackingId);
            if (results != null && results.Length > 0)
            {
                // One try surrounds the whole loop and the catch is empty. The first failure
                // therefore silently ends the withdrawals for the remaining tasks, yet
                // ClearWorkflow below still runs.
                try
                {
                    foreach (WorkflowTaskResult result in results)
                    {
                        WorkQueueItem workItem = WorkQueueFactory.GetQueue().GetItem(CurrentProjectHolder.GetInstance().Project.ProjectSetupData.ServiceId, result.WorkflowTaskID);
                        // The item's own context is put on the thread before its component's task
                        // source is asked to remove the assignment.
                        AbstractExecutionEngine.StoreContextOnThread(workItem.Context);

                        // Items whose component is not an AbstractEnsembleWorkflowComponent are
                        // skipped.
                        AbstractEnsembleWorkflowComponent component = workItem.Component as AbstractEnsembleWorkflowComponent;
                        if (component != null)
                        {
                            component.GetTaskSource().RemoveAssignment(result.WorkflowTaskID, workflowTrackingId, workItem.Data);
                        }
                    }
                }
                catch
                {
                }
            }
            WorkQueueFactory.GetQueue().ClearWorkflow(CurrentProjectHolder.GetInstance().Project.ProjectSetupData.ServiceId, workflowTrackingId);
        }       
        
        /// <summary>
        /// Static, so every instance and thread shares it. CheckAutoStart resets it to false on
        /// entry and returns its final value.
        /// </summary>
        public static bool InvokeAutoStartAgain = false;

        /// <summary>
        /// Starts one workflow through the auto-start component of the configured model. Returns
        /// true only when RunAutoStartUntilDoesNotStart is set and the component agreed to start,
        /// which signals the caller to invoke it again. With that option off it returns false even
        /// after a start. Example: with the option on, StartWorkflow returning true gives an engine
        /// start and true, while StartWorkflow returning false gives no start and false.
        /// </summary>
        public bool CheckAutoStart()
        {
            InvokeAutoStartAgain = false;

            CheckCurrentProject();
            WorkflowExecutionEngine.GetEngine();
            ISingleEntryPointComponentModel initialComponentModel = null;
            WorkflowDeploymentInfo info = CurrentProjectHolder.GetInstance().Project.DeploymentInfoObject as WorkflowDeploymentInfo;
            // Throws when the deployment disallows auto start. The branch below picks either the
            // primary model or the one named in ModelToAutoStartWith.
            if(!info.AllowAutoStart) throw new Exception("This project does not allow starting with an auto start model");
            if(info.AutoStartWithPrimaryModel) 
            {
                initialComponentModel = (ISingleEntryPointComponentModel) CurrentProjectHolder.GetInstance().Project.GetPrimaryComponentModel();
            }
            else
            {
                initialComponentModel = (ISingleEntryPointComponentModel) CurrentProjectHolder.GetInstance().Project.GetComponentModel(info.ModelToAutoStartWith);
            }
            // The chosen model must be a single-entry-point model whose initial component
            // implements IAutoStartWorkflowComponent; otherwise an exception is thrown and nothing
            // starts.
            if(initialComponentModel.InitialComponent is IAutoStartWorkflowComponent)
            {
                IAutoStartWorkflowComponent component = (IAutoStartWorkflowComponent)initialComponentModel.InitialComponent;
                IData data = new OrchestrationData(false, true);
                WorkflowExecutionContext ctx = new WorkflowExecutionContext();
                bool isStartingWithComponent;

                // The context sits on the thread only for the StartWorkflow call. The finally
                // clears it even if StartWorkflow throws, so the engine start below runs without
                // it.
                try
                {
                    ctx.InitGlobalData();

                    AbstractExecutionEngine.StoreContextOnThread(ctx);
                    isStartingWithComponent = component.StartWorkflow(data);
                }
                finally
                {
                    AbstractExecutionEngine.ClearContextsFromThread();
                }

                if (info.RunAutoStartUntilDoesNotStart)
                    InvokeAutoStartAgain = isStartingWithComponent;

                if(isStartingWithComponent)
                {
                    // The engine gets the same data object that was passed to StartWorkflow and
                    // the global storage data filled into the context. It runs under the name of
                    // the model that owns the initial component.
                    Model model = CurrentProjectHolder.GetInstance().Project.GetModelFromComponentModel(initialComponentModel);
                    WorkflowExecutionEngine.GetEngine().Start(data, ctx.GlobalStorageData, model.ModelName);
                }

                return InvokeAutoStartAgain;
            }
            else
            {
                throw new Exception("initial component is not an IAutoStartWorkflowComponent");
            }
        }

        /// <summary>
        /// After the project is opened, inactive-workflow counts, listings, history and restarts
        /// are passed straight to the task source.
        /// </summary>
        public long GetInactiveWorkflowCount(InactiveWorkflowType type)
        {
            CheckCurrentProject();

            if (WorkQueueFactory.GetQueue() is IWorkQueueTaskSource)
            {
                return ((IWorkQueueTaskSource)WorkQueueFactory.GetQueue()).GetInactiveWorkflowCount(type);
            }
            else
            {
                throw new Exception("The workflow persistence mechanism does not support task functionality.  Change the the JalteZa.Exchange work queue for this functionality");
            }
        }

        public InactiveWorkflowHeader[] GetInactiveWorkflowWorkflows(InactiveWorkflowType type, bool count)
        {
            CheckCurrentProject();

            if (WorkQueueFactory.GetQueue() is IWorkQueueTaskSource)
            {
                return ((IWorkQueueTaskSource)WorkQueueFactory.GetQueue()).GetInactiveWorkflowWorkflows(type, count);
            }
            else
            {
                throw new Exception("The workflow persistence mechanism does not support task functionality.  Change the the JalteZa.Exchange work queue for this functionality");
            }
        }

        public WorkflowComponentHistoryStructure[] GetInactiveWorkflowHistory(string inactiveWorkflowID)
        {
            CheckCurrentProject();

            if (WorkQueueFactory.GetQueue() is IWorkQueueTaskSource)
            {
                return ((IWorkQueueTaskSource)WorkQueueFactory.GetQueue()).GetInactiveWorkflowHistory(inactiveWorkflowID);
            }
            else
            {
                throw new Exception("The workflow persistence mechanism does not support task functionality.  Change the the JalteZa.Exchange work queue for this functionality");
            }
        }

        public void RestartWorkflow(string inactiveWorkflowID)
        {
            CheckCurrentProject();

            if (WorkQueueFactory.GetQueue() is IWorkQueueTaskSource)
            {
                ((IWorkQueueTaskSource)WorkQueueFactory.GetQueue()).RestartWorkflow(inactiveWorkflowID);
            }
            else
            {
                throw new Exception("The workflow persistence mechanism does not support task functionality.  Change the the JalteZa.Exchange work queue for this functionality");
            }
        }

        public void RestartWorkflowAt(string inactiveWorkflowID, string dataID, string modelID, string componentID)
        {
            CheckCurrentProject();

            if (WorkQueueFactory.GetQueue() is IWorkQueueTaskSource)
            {
                ((IWorkQueueTaskSource)WorkQueueFactory.GetQueue()).RestartWorkflowAt(inactiveWorkflowID, dataID, modelID, componentID);
            }
            else
            {
                throw new Exception("The workflow persistence mechanism does not support task functionality.  Change the the JalteZa.Exchange work queue for this functionality");
            }
        }        
    }
}
