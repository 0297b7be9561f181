/*
 * Represents one pending workflow task by its tracking ID, task ID and the IDs of its component,
 * model and data, with the data kept inside its execution context. The component and model are not
 * held; they are looked up from the current project each time they are read. Triggers carry the
 * times at which timeouts or escalations fall due.
 */
using System;
using JalteZa.Core.Data;
using JalteZa.Core.Utilities;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Models.Workflow
{
	[Serializable]
	public class WorkQueueItem
	{
		#region Member Variables
		private string _workTaskID;

		private string _workflowTrackingId;

		private WorkflowExecutionContext _context;

		private string _modelID;

		private string _dataID;

		private string _componentID;

		private WorkQueueTrigger[] _triggers;

		private string _componentName;

		private string _description;
		#endregion

		public WorkQueueItem()
		{
		}


		/// <summary>
		/// Takes the IDs, name and description from the component. When the component derives from
		/// AbstractWorkflowComponent, the description is then replaced with the one it computes
		/// from the data.
		/// </summary>
		public WorkQueueItem(string workflowTrackingId, string taskId, IWorkflowComponent component, IData data, WorkflowExecutionContext context, WorkQueueTrigger [] triggers) : 
			this(workflowTrackingId, taskId, component.Id, component.Model.Id, component.Name, component.Description, data, context, triggers)
		{
			if(component is AbstractWorkflowComponent)
			{
				_description = ((AbstractWorkflowComponent)component).GetComponentDescription(data);
			}
		}
		
		/// <summary>
		/// Throws on a null tracking ID, task ID, component ID, data or context, and on more than
		/// one TIMEOUT trigger. Any number of other triggers is allowed.
		/// </summary>
		public WorkQueueItem(string workflowTrackingId, string taskId, string componentID, string modelID, string componentName, string componentDescription, IData data, WorkflowExecutionContext context, WorkQueueTrigger [] triggers)
		{
			if(workflowTrackingId == null)
				throw new Exception(Translate.This("workflow task id cannot be null"));
			if (taskId == null)
				throw new Exception(Translate.This("workflow task id cannot be null"));
			if (componentID == null)
				throw new Exception(Translate.This("workflow component cannot be null"));
			if (data == null)
				throw new Exception(Translate.This("data cannot be null"));
			if (context == null)
				throw new Exception(Translate.This("context cannot be null"));

			if(triggers != null)
			{
				int timeoutTriggerCount=0;
				foreach(WorkQueueTrigger t in triggers)
				{
					if ( t.TriggerType == WorkQueueTriggerType.TIMEOUT)
						timeoutTriggerCount++;
				}
				if (timeoutTriggerCount > 1)
					throw new Exception(Translate.This("you cannot have multiple timeout triggers on an item"));
			}
			_componentID = componentID;
			_dataID = data.Id;
			_modelID = modelID;
			_componentName = componentName;
			_description = componentDescription;
			_context = context;
			// The data is stored in the context under its own ID, which is the key the Data
			// property reads and writes.
			_context[data.Id]= data;
			_triggers = triggers;
			_workTaskID = taskId;
			_workflowTrackingId = workflowTrackingId;
		}



		public string ComponentName
		{
			get
			{
				return _componentName;
			}
		}

		public string Description
		{
			get{return _description;}
		}

		#region Member Accessors
		public string WorkflowTaskID
		{
			get
			{
				return _workTaskID;
			}
		}

		public string WorkflowTrackingID
		{
			get
			{
				return _workflowTrackingId;
			}
		}

		public WorkflowExecutionContext Context
		{
			get
			{
				return _context;
			}
		}

        /// <summary>
        /// Looks up the model by ID in the project from CurrentProjectHolder when there is one,
        /// otherwise in the workflow engine's project, and throws if it is not found.
        /// </summary>
        public IComponentModel ComponentModel
        {
            get
            {
				if (CurrentProjectHolder.GetInstance().Project != null)
				{
					IComponentModel ret = CurrentProjectHolder.GetInstance().Project.GetComponentModelById(_modelID);
					if ( ret == null)
					{
						throw new Exception (Translate.This("could not find component model "));
					}
					return ret;
				}
				else
				{
					IComponentModel ret = WorkflowExecutionEngine.GetEngine().Project.GetComponentModelById(_modelID);
					if ( ret == null)
					{
						throw new Exception (Translate.This("could not find component model "));
					}
					return ret;
				}
            }
        }

		public IWorkflowComponent Component
		{
			get
			{
				IWorkflowComponent ret = (IWorkflowComponent)ComponentModel[this._componentID];
				return ret;
			}
		}



		public IData Data
		{
			get
			{
				// Reads and writes go through the context, so setting a value replaces the context
				// entry stored under the original data ID.
				return Context[_dataID];
			}
			set
			{
				Context[_dataID] = value;
			}
		}

		public WorkQueueTrigger[] Triggers
		{
			get
			{
				// Never returns null: a missing array comes back as an empty one.
				return _triggers == null ? new WorkQueueTrigger[0] : _triggers ;
			}
			set
			{
				_triggers = value;
			}
		}
		#endregion

		/// <summary>
		/// Sorts the trigger array by time in place and returns the first unprocessed trigger's
		/// time. With a processed trigger in 5 minutes and an open one in 10, it returns the
		/// 10-minute time; if every trigger is processed, it returns null.
		/// </summary>
		public DateTime? GetNextTriggerDate()
		{
			if ( Triggers == null || Triggers.Length == 0)
			{
				return null;
			}
			WorkQueueTrigger[] t = Triggers;
			Array.Sort(t);
			foreach(WorkQueueTrigger trigger in t)
			{
				if(!trigger.Processed)
					return trigger.TriggerTime;
			}
			return null;
		}
	}
}
