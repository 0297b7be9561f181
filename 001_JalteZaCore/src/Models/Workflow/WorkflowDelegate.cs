/*
 * Runs a workflow component by parking it as a work queue item and starting it, then resumes the
 * model once a result path is reported. Execute attaches any timeout and escalation triggers,
 * saves the item, records status and starts the component. It returns null so the engine stops at
 * that point. ReturnToModelExecution then follows the links for the chosen path, forking the data
 * when several links leave the component.
 */
using System;
using System.Collections;
using JalteZa.Core.Data;
using JalteZa.Core.ExecutionEngine;
using JalteZa.Core.ExecutionEngine.Debugging;
using JalteZa.Core.Models.Workflow.EmbeddedDialogModel;
using JalteZa.Core.Utilities;
using JalteZa.Framework;

namespace JalteZa.Core.Models.Workflow
{
	public class WorkflowDelegate : IExecutionDelegate
	{
		private static Log log = new Log("JalteZa.ExecutionEngine.Delegates.Workflow");

		public IOrchestrationComponent Execute(IData data, IOrchestrationComponent comp, out string outputPath, IExecutionEngine engine, TLExecutionContext context)
		{
			outputPath = "";

			IWorkflowComponent comp2 = (IWorkflowComponent)comp;
			WorkflowExecutionEngine engine2 = (WorkflowExecutionEngine)engine;
			WorkflowExecutionContext context2 = (WorkflowExecutionContext)context;

			context.ExecutedComponent(data, comp.Model, comp);

			// A fresh GUID is the task ID for this execution, used for the item, the timeout and
			// escalation calculations and the status entry.
			string taskID = Guid.NewGuid().ToString();
			if (comp is ITimeoutWorkflowComponent || comp is IEscalationWorkflowComponent)
			{
				ArrayList triggers = new ArrayList();
				if (comp is ITimeoutWorkflowComponent)
				{
					ITimeoutWorkflowComponent timeOut = (ITimeoutWorkflowComponent)comp;
					// At most one timeout trigger is added, with sequence 0, which keeps to the
					// item's one-timeout rule. Each escalation adds a trigger whose sequence is
					// the escalation's ID.
					WorkQueueTrigger timeoutTrigger = new WorkQueueTrigger(timeOut.GetTimeoutDateTime(taskID, context2.WorkflowTrackingID, data), WorkQueueTriggerType.TIMEOUT, 0);
					triggers.Add(timeoutTrigger);
				}
				if (comp is IEscalationWorkflowComponent)
				{
					IEscalationWorkflowComponent escalates = (IEscalationWorkflowComponent)comp;
					EscalationReturnStructure[] escInfos = escalates.GetEscalationDateTimes(taskID, context2.WorkflowTrackingID, data);
					if (escInfos != null)
					{
						foreach (EscalationReturnStructure rs in escInfos)
						{
							WorkQueueTrigger esc = new WorkQueueTrigger(rs.When, WorkQueueTriggerType.ESCALATION, rs.ID);
							triggers.Add(esc);
						}
					}
				}


				WorkQueueItem item = new WorkQueueItem(context2.WorkflowTrackingID, taskID, comp2, data, context2, (WorkQueueTrigger[])triggers.ToArray(typeof(WorkQueueTrigger)));
				// The item is saved before Start is called, so it already exists when the
				// component starts.
				SaveToQueue(comp,item);
			}
			else
			{
				WorkQueueItem item = new WorkQueueItem(context2.WorkflowTrackingID, taskID, comp2, data, context2, null);
				SaveToQueue(comp,item);
			}

			if (comp is IStatusWorkflowComponent)
			{
				// Creates the tracking ID's status record on first use, then adds a started entry
				// for this task.
				if (!WorkStatusServiceFactory.GetService().Exists(context2.WorkflowTrackingID))
					WorkStatusServiceFactory.GetService().Store(new WorkStatus(context2.WorkflowTrackingID));
				WorkStatusServiceFactory.GetService().Add(context2.WorkflowTrackingID,
					new WorkStatusItem(taskID, comp.Id, comp.Name, comp.Description, WorkStatusItem.ITEM_STARTED, (comp as IStatusWorkflowComponent).GetStatusDescriptionForStart(taskID, context2.WorkflowTrackingID, data)));	
			}

			comp2.Start(taskID, context2.WorkflowTrackingID, data);
			//DON'T RETURN TO EXECUTION YET! the workflow component can save it, but does not need to return to the engine.

			return null;
		}

		/// <summary>
		/// Dialog components that do not use the persistent queue put the item in the dialog HTTP
		/// handler's static slot. All others go into the shared work queue under the current
		/// project's service ID.
		/// </summary>
		private static void SaveToQueue(IOrchestrationComponent comp, WorkQueueItem item)
		{
			if (comp is IDialogWorkflowComponent && !(comp as IDialogWorkflowComponent).UsePersistentQueue)
			{
				WorkflowDialogHTTPHandler.StartWorkQueueItem = item;
			}
			else
			{
				WorkQueueFactory.GetQueue().AddWorkQueueItem(CurrentProjectHolder.GetInstance().Project.ProjectSetupData.ServiceId, item);	
			}
		}



		public void ReturnToModelExecution(IData data, IWorkflowComponent comp, string path, WorkflowExecutionEngine engine, WorkflowExecutionContext context)
		{
			ReturnToModelExecution(data, comp, path, engine, context, null);
		}

		public void ReturnToModelExecution(IData data, IWorkflowComponent comp, string path, WorkflowExecutionEngine engine, WorkflowExecutionContext context, IOrchestrationComponent overrideComponentTarget)
		{
			// Reports the After event and puts the context on the current thread before any
			// following component runs.
			AbstractExecutionEngine.ReportingCapture(comp, data, ReportingTriggerEvent.After, path);
			AbstractExecutionEngine.StoreContextOnThread(context);

            if (DebugInformationRepository.GetInstance().IsDebuggingEnabled)
            {
                // With debugging on, the data that a multi-path component declares for this path
                // is checked against the actual data.
                if (comp is IMultiPathDataAdded)
                {
                    DataDefinition[] added = ((IMultiPathDataAdded)comp).GetAddedData(path);
                    DelegateUtilities.CheckDataAgainstDefinitions(comp, added, data);
                }
            }

			if (log.IsInfoEnabled)
			{
				log.LogInfo(this, "Resulting path of execution = " + path);
			}

			// An override target skips link handling and runs that component with the same data.
			if ( overrideComponentTarget != null)
			{
				engine.ExecuteComponent(data, overrideComponentTarget);
				return;
			}

			try
			{
				IComponentLink[] list = comp.GetNextComponentLinks(path);
				// With no outgoing links, a hanging path trigger found for the component and path
				// takes over: it is recorded and run, and its own links are followed. Without a
				// trigger or without a model, this throws.
				if (list == null || list.Length == 0)
				{
					if (comp.Model != null)
					{
						IHangingPathTrigger trig = MultiPathProcessComponentExecutionDelegate.FindTriggerForComponent(data, comp, path);
						if (trig != null)
						{
							context.ExecutedComponent(data, trig.Model, trig);
							trig.RunTrigger(data, comp, path);
							IComponentLink[] postTriggerNextLinks = trig.GetNextComponentLinks();
							// Anything but exactly one trigger link goes down the fork path, so
							// zero links run nothing further.
							if (postTriggerNextLinks.Length != 1)
							{
								foreach (IComponentLink link in postTriggerNextLinks)
								{
									context.FollowingLink(data, comp.Model, link);
									IData data2 = data.Clone(data.ExternalDataAllowed);
									context[data2.Id] = data2;
									context.RegisterAlternateCallback(data.Id, data2.Id);
									engine.ExecuteComponent(data2, link.DestinationComponent);
								}
							}
							else
							{
								context.FollowingLink(data, comp.Model, postTriggerNextLinks[0]);
								engine.ExecuteComponent(data, postTriggerNextLinks[0].DestinationComponent);
							}
						}
						else
						{
							throw new Exception(Framework.Translation.Translate.This("this model abnormally terminated, it should have links to an end component or a hanging path trigger"));
						}
					}
					else
					{
						throw new Exception(Framework.Translation.Translate.This("you cannot execute components that are not part of a component model"));
					}
				}
				else if (list.Length != 1)
				{
					// Each link gets its own clone of the data, stored in the context and
					// registered as an alternate of the original ID. With three links, three
					// clones run and the original data goes no further.
					foreach (IComponentLink link in list)
					{
						context.FollowingLink(data, comp.Model, link);
						IData data2 = data.Clone(data.ExternalDataAllowed);
						context[data2.Id] = data2;
						context.RegisterAlternateCallback(data.Id, data2.Id);
						engine.ExecuteComponent(data2, link.DestinationComponent);
					}
				}
				else
				{
					// With exactly one link, the same data object continues to that link's
					// destination.
					context.FollowingLink(data, comp.Model, list[0]);
					engine.ExecuteComponent(data, list[0].DestinationComponent);
					return;
				}
			}
			finally
			{
			}
		}
	}
}
