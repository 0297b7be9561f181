/*
 * Runs a dialog independently of its user interface. The engine registers one delegate per dialog
 * component type. Each delegate's Execute stores the component and data on the DialogState,
 * redirects to a form page and returns no next component. On a later request, Continue finds the
 * delegate for the state's current component and calls HandleInteraction. That ends in GoBack,
 * which rewinds the history to an earlier dialog component, or FollowLink, which records the step
 * and runs the single next component. When execution ends, the engine either leaves a sub-dialog
 * or calls its end or terminate hook and clears the session.
 */
using System;
using System.Collections;
using System.Web;
using JalteZa.Core.ExecutionEngine;
using JalteZa.Core.ExecutionEngine.Debugging;
using JalteZa.Core.Data;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Models.Dialog
{
	/// <summary>
	/// The dialog can be driven by different interface types (win and web forms).  This delegate handles the common threading of a dialog.
	/// </summary>
	abstract class AbstractDialogExecutionDelegate : IExecutionDelegate 
	{
		protected readonly static Framework.Log log = new Framework.Log("JalteZa.ExecutionEngine.Delegates.Dialog");

		#region IExecutionDelegate Members

		/// <summary>
		/// Resolved on each access, so a DialogProject's primary form name is used, such as
		/// "divo.aspx" or a subclass's "composer.aspx"; any other project type falls back to
		/// composer.aspx.
		/// </summary>
		public static string COMPOSER_URL
		{
			get
			{
				DialogProject proj = Utilities.CurrentProjectHolder.GetInstance().Project as DialogProject;
				if(proj!=null)
					return proj.GetPrimaryFormName();
				else
					return "composer.aspx";
			}
		}

		IOrchestrationComponent IExecutionDelegate.Execute(IData data, IOrchestrationComponent component, out string outputPath, IExecutionEngine engine, TLExecutionContext context)
		{
			DialogState state = ((DialogState)context);
			state.SetCurrentComponentAndData(component, data);
			Execute ( HttpContext.Current, state);
			// Returns no output path and no next component; the dialog picks up again through
			// HandleInteraction once the form page posts back.
			outputPath=null;
			return null;
		}

		#endregion

		protected abstract void Execute ( HttpContext context, DialogState state);
		
		public abstract void HandleInteraction( AbstractDialogExecutionEngine engine, DialogState state, IOrchestrationComponent component );
	 

		protected void GoBack(AbstractDialogExecutionEngine engine, DialogState state, IOrchestrationComponent comp, IData data)
		{
			//Case 7146: Backout model and any callbacks that return to that model.  Loop through history, reversing so it is in proper order
			ExecutionContextHistory[] history = state.ComponentExecutionHistory;
			// Reversed so the walk starts at the most recent step and moves back in time.
			Array.Reverse(history);

			ArrayList clearSessionIDs = new ArrayList();
			// SessionID tracks the DataID of the run of entries being walked. When the DataID
			// changes, the previous one is queued so its callback info can be cleared once a
			// target is found. For example, DataIDs B, B, A in walk order queue B when A is
			// reached.
			string SessionID=null;
			foreach(ExecutionContextHistory ech in history)
			{
				if(ech.BackedOut)
					continue;
				if(SessionID==null)
					SessionID = ech.DataID;
				if(ech.DataID != SessionID)
				{
					if(!clearSessionIDs.Contains(SessionID))
						clearSessionIDs.Add(SessionID);
					SessionID = ech.DataID;
				}
				// Every entry passed over is marked backed out, including the one finally chosen,
				// so a later GoBack starts behind it.
				ech.BackedOut = true;
				if(comp.Id == ech.ComponentID) 
				{
					//go back to the first component in the model
					continue;
				}
				IComponentModel cm = null;
				if(comp.Model.Id == ech.ModelID)
					cm = comp.Model;
				else
					cm = Utilities.CurrentProjectHolder.GetInstance().Project.GetComponentModelById(ech.ModelID);

				if(cm == null) 
				{
					//shouldn't happen, but ignore if it does
					continue;
				}
				IOrchestrationComponent tLcomp = cm[ech.ComponentID];
				// Only dialog or ASPX dialog components can be the go-back target; other entries
				// are backed out and passed over.
				if(!(tLcomp is IDialogComponent)  && (!(tLcomp is IASPXDialogComponent)))
				{
					continue;
				}

				IData componentData = state[ech.DataID];
				if(componentData == null)
				{
					log.LogWarn(this, "could not find the data for component "+tLcomp.Name+".  The likely source of this is if a component is in a linked model that has returned to the prior model. To fix, either nest your models so this does not happen or change the data cleanup policy in the deployment setttings");
					continue;
				}
				
				if(tLcomp is IGoBackSkippableDialogComponent)
				{
					//attach new data and check to skip
					IGoBackSkippableDialogComponent skippable = (IGoBackSkippableDialogComponent)tLcomp;
					// Receives the current step's data rather than componentData, so the skip brivoron
					// reflects answers already given.
					if(skippable.SkipMe(data))
						continue;
				}

				// Queued callback info is cleared only when a target is found; if none is found,
				// nothing is cleared and no redirect happens, though the entries stay marked
				// backed out.
				foreach(string DataID in clearSessionIDs)
					state.ClearCallbackInfo(DataID);
 				state.SetCurrentComponentAndData(tLcomp, componentData);
                // Redirects to the primary form with the current query string so the restored
                // component is shown again; break stops any further backing out.
                HttpContext.Current.Response.Redirect(COMPOSER_URL + "?" + HttpContext.Current.Request.QueryString.ToString(), false);
				break;
			}

		}

		/// <summary>
		/// Follows the chosen path out of a component. With no link, a hanging-path trigger must
		/// take over. With one link, its destination runs. With more than one, it throws, because
		/// dialogs run a single thread. The step is recorded and reported before any of this.
		/// </summary>
		protected void FollowLink( AbstractDialogExecutionEngine engine, DialogState state, IMultiPathComponent component, IData data, string path )
		{
			// The data check against the definitions this path adds runs only while debugging is
			// enabled.
			if(DebugInformationRepository.GetInstance().IsDebuggingEnabled)
			{
				if(component is IMultiPathDataAdded)
				{
					DataDefinition[] defs = ((IMultiPathDataAdded)component).GetAddedData(path);
					DelegateUtilities.CheckDataAgainstDefinitions(component, defs, data);
				}
			}
			
			state.ExecutedComponent(data, component.Model, component);
			AbstractExecutionEngine.ReportingCapture(component, data, ReportingTriggerEvent.After, path);

			if(log.IsInfoEnabled)
			{
				log.LogInfo(this,"Resulting path of execution = "+path);
			}

			IComponentLink[] nextLinks = component.GetNextComponentLinks(path);
			if ( nextLinks.Length == 0 )
			{
				//Could be connected to a "dangling" trigger
				IHangingPathTrigger trigger = MultiPathProcessComponentExecutionDelegate.FindTriggerForComponent(data,component,path);
				if(trigger!=null)
				{
					state.ExecutedComponent(data, trigger.Model, trigger);
					trigger.RunTrigger(data, component, path);
					// Each link out of the trigger is recorded on the state and then executed, in
					// order.
					foreach(IComponentLink cl in trigger.GetNextComponentLinks())
					{
						state.FollowingLink(data, trigger.Model, cl);
						engine.ExecuteComponent(data, cl.DestinationComponent);
					}
					
				}
				else
				{
					throw new Exception ( Translate.This("this model abnormally terminated, it should have links to an end component or a hanging path trigger") );
				}
			}
			else if ( nextLinks.Length == 1 )
			{
				// just one link from here, so easy to continue execution
				IComponentLink cl = nextLinks[0];
				if(log.IsDebugEnabled) log.LogDebug(null, "dialog delegate: executing next component "+cl.DestinationComponent.GetType().FullName);
				state.FollowingLink(data, cl.Model, cl);
				engine.ExecuteComponent ( data, cl.DestinationComponent );
			}
			else
			{
				throw new Exception ( Translate.This("you can only execute single threaded conversations in this model") );
			}
		}
	}

	/// <summary>
	/// This governs the Dialog execution, and is independent of interface.  Can be used w/ Windows or Web, or other interface type
	/// </summary>
	public abstract class AbstractDialogExecutionEngine : AbstractExecutionEngine
	{
		private AbstractOrchestrationProject project;
		protected AbstractDialogExecutionEngine( AbstractOrchestrationProject project )
		{
			this.project = project;
		}

		public AbstractOrchestrationProject Project
		{
			get
			{
				return project;
			}
		}

		protected override void RegisterDelegates(Framework.RegistrationBase baseClass)
		{
			base.RegisterDelegates(baseClass);
			// Each dialog component interface maps to its own delegate; Continue and
			// GetAspxDelegate find these again through GetDelegate.
			baseClass.RegisterObjectForType(typeof(IDialogComponent),new DialogExecutionDelegate());
			baseClass.RegisterObjectForType(typeof(IASPXDialogComponent),new ASPXDialogExecutionDelegate());
			baseClass.RegisterObjectForType(typeof(IASPXTerminateDialogComponent),new ASPXTerminateDialogExecutionDelegate());
		}

		public override TLExecutionContext GetExecutionContext()
		{
			// The context is read from the current thread; a thread without one throws instead of
			// returning null.
			TLExecutionContext ret = GetContextFromThread();
			if(ret==null)
				throw new Exception(Translate.This("execution context was not set on thread"));
			return ret;
		}

		internal IOrchestrationComponent GetCurrentComponent ( DialogState state )
		{
			return state.GetCurrentComponent(project);
		}

		internal void Continue ( DialogState state )
		{
			IOrchestrationComponent comp = GetCurrentComponent(state);
			// The cast assumes the current component's delegate is a dialog delegate; any other
			// kind throws InvalidCastException.
			AbstractDialogExecutionDelegate real_del = (AbstractDialogExecutionDelegate)GetDelegate(comp);
			real_del.HandleInteraction ( this, state, comp );
		}

		internal ASPXDialogExecutionDelegate GetAspxDelegate ( IOrchestrationComponent component )
		{
			// Returns null when the component's delegate is not the ASPX kind.
			return GetDelegate(component) as ASPXDialogExecutionDelegate;
		}

		protected override bool IsGracefullyTerminated(TLExecutionContext context, IOrchestrationComponent endingComponent)
		{
			// SubDialog end component
			if (endingComponent is IEndComponent && endingComponent.Model is Workflow.EmbeddedDialogModel.SubDialogEmbeddedModelDataType)
				return true;
			return base.IsGracefullyTerminated(context, endingComponent);
		}

		protected override void HandleExcecutionEnd(TLExecutionContext context, IData data, IData finalData)
		{
			DialogState state = (DialogState)context;
			
			// If we are inside a sub dialog, just clear the sub dialog state, and return to parent
			if (state.InSubDialog()) 
			{
				state.ClearSubDialogState();
				return;
			}

			// We are ending composer session completely.

			// Notify an end event to client
			try
			{
				OnDialogEnded(state, data, finalData);
			}
			finally
			{
				// Placed in finally so the session is cleared even when OnDialogEnded throws.
				DialogHttpHandlerBase.ClearSession(DialogHttpHandlerBase.GetCurrentSessionId());
			}
		}
		
		protected virtual void OnDialogEnded (DialogState state, IData data, IData finalData)
		{
		}

		protected override void HandleExcecutionTerminated(IData finalData, IOrchestrationComponent comp, Exception ex, TLExecutionContext context)
		{
			try
			{
				OnDialogTerminated((DialogState)context, ex, comp, finalData);
			}
			finally
			{
				// As on the normal end path, the session is cleared even if the terminate hook
				// throws.
				DialogHttpHandlerBase.ClearSession(DialogHttpHandlerBase.GetCurrentSessionId());
			}

		}
		protected virtual void OnDialogTerminated (DialogState state, Exception exception, IOrchestrationComponent component, IData finalData)
		{
		}

		protected override void HandleCleanup(TLExecutionContext context)
		{
			IData[] allData = context.AllProcessData;
			foreach(IData data in allData)
			{
				// Commits every data object the context holds during the engine's cleanup step.
				data.Commit();
			}
		}
	}
}
