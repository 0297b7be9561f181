/*
 * Holds the execution delegates, one per component kind, which the engine calls to run a single
 * component. Each delegate casts the component to its interface, runs it, and records the step
 * through TLExecutionContext.ExecutedComponent. It then either follows the component's outgoing
 * links through AbstractExecutionEngine.RunLinkedComponents, returns a next component directly, or
 * returns null to stop. The context is the state they share: LinkedModelExecutionDelegate
 * registers a callback that EndComponentExecutionDelegate later finds to return into the calling
 * model. The end and exception delegates set GracefullyTerminated, ResultingData or
 * ResultingException. When debugging is enabled, the process delegates check the output data
 * against the component's declared definitions.
 */
using System;
using JalteZa.Core.Data;
using JalteZa.Core.ExecutionEngine.Debugging;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.ExecutionEngine
{
	public static class DelegateUtilities
	{
		
		private static readonly Log log = new Log("JalteZa.ExecutionEngine.Delegates");




		/// <summary>
		/// Logs errors and never throws when the data does not match what a component declared it
		/// adds. A null defs array returns at once. For each definition it reads data[def.Name]; a
		/// missing value whose definition does not allow null is logged. Dynamic definitions also
		/// check the members of an IDynamicDictionary value. Array definitions also check the
		/// value's array type. Other definitions get only the null check.
		/// </summary>
		public static void CheckDataAgainstDefinitions(IOrchestrationComponent thisComp, DataDefinition[] defs, IData data)
		{
			if (defs == null)
				return;
			foreach (DataDefinition def in defs)
			{
				if (def is DynamicDataDefinition)
				{
					// Names containing a dot, such as "order.total", are never looked up, both
					// here and in the other branch.
					if (def.Name != null && def.Name.IndexOf(".") != -1)
					{
						continue;
					}
					object o = data[def.Name];
					if (log.IsDebugEnabled)
						log.LogDebug(null, "definition to check against " + def.Name + " " + def.DataType.Name + " null allowed? " + def.IsNullAllowed);
					if (o == null && !def.IsNullAllowed)
					{
						log.LogError(new ExecutionLogSource(thisComp, data), Translate.This("the component") + " " + thisComp.Name + " " + Translate.This("declares that it outputs variable") + " [" + def.Name + "] " + Translate.This("of type") + def.DataType.Name + " " + Translate.This("but did not.") + "  ");
					}

					// Contained members are checked only when the value really is a dictionary. A
					// missing dynamic value has already been logged and falls through. Each
					// contained definition that disallows null is looked up inside the dictionary,
					// not in data.
					if (o is IDynamicDictionary)
					{
						DataDefinition[] contained = (def as DynamicDataDefinition).ContainedDefinitions;
						foreach (DataDefinition cont in contained)
						{
							if (cont.Name != null && cont.Name.IndexOf(".") != -1)
							{
								continue;
							}
							if (cont.IsNullAllowed)
								continue;

							object o2 = (o as IDynamicDictionary)[cont.Name];
							if (o2 == null)
								log.LogError(new ExecutionLogSource(thisComp, data), Translate.This("the dynamic data object on") + " " + thisComp.Name + " " + Translate.This("named") + " " + def.Name + " " + Translate.This("declares that it outputs variable") + " [" + cont.Name + "] " + Translate.This("of type") + cont.DataType.Name + " " + Translate.This("but did not.") + "  ");
						}
					}
				}

				else 
				{
					if (def.Name != null && def.Name.IndexOf(".") != -1)
					{
						continue;
					}
					object o = data[def.Name];
					if (log.IsDebugEnabled)
						log.LogDebug(null, "definition to check against " + def.Name + " " + def.DataType.Name + " null allowed? " + def.IsNullAllowed);
					if (o == null && !def.IsNullAllowed)
					{
						log.LogError(new ExecutionLogSource(thisComp, data), Translate.This("the component") + " " + thisComp.Name + " " + Translate.This("declares that it outputs variable") + " [" + def.Name + "] " + Translate.This("of type") + def.DataType.Name + " " + Translate.This("but did not.") + "  ");
					}
					// Nothing more can be checked on a missing value, and without this skip
					// o.GetType() below would throw.
					if (o == null)
					{
						continue;
					}
					if (def.IsArray)
					{
						if (!o.GetType().IsArray)
						{
							log.LogError(new ExecutionLogSource(thisComp, data), Translate.This("the component") + " " + thisComp.Name + " " + Translate.This("declares that it outputs an array of") + " " + def.DataType.Name + " " + Translate.This("named") + " " + def.Name + Translate.This("but did not.") + "  ");
				
						}
						else
						{
							// The element type must be equal, not just assignable: a definition of
							// type object with a string[] output is still logged.
							if (!o.GetType().GetElementType().Equals(def.DataType))
							{
								log.LogError(new ExecutionLogSource(thisComp, data), Translate.This("the component") + " " + thisComp.Name + " " + Translate.This("declares that it outputs an array of") + " " + def.DataType.Name + " " + Translate.This("named") + " " + def.Name + " " + Translate.This("of type") + " " + def.DataType.ToString() + " " + Translate.This("however its output is of type") + " " + o.GetType().GetElementType().ToString());
							}
						}
					}
					else
					{
						continue;
					}
				}
			}
		}

	}
	
	/// <summary>
	/// Runs DoStart on the data, records the step, then follows the start component's outgoing
	/// links. The cast to ISinglePathComponent throws if the component does not implement it.
	/// </summary>
	public class StartComponentExecutionDelegate : IExecutionDelegate
	{
		public IOrchestrationComponent Execute(IData data, IOrchestrationComponent comp, out string outputPath, IExecutionEngine engine, TLExecutionContext context)
		{
			outputPath = "";
			
			IStartComponent scomp = (IStartComponent)comp;
			scomp.DoStart(data);
			
			context.ExecutedComponent(data, comp.Model, comp);
			
			IComponentLink[] links = ((ISinglePathComponent)scomp).GetNextComponentLinks();
			
			return AbstractExecutionEngine.RunLinkedComponents(context, data, engine, links, scomp);
		}
	}	
	



	/// <summary>
	/// Finishes a model run and always returns null, so the engine gets no next component from
	/// here.
	/// </summary>
	public class EndComponentExecutionDelegate : IExecutionDelegate
	{
		
		private static Log log = new Log("JalteZa.ExecutionEngine.Delegates.EndComponentDelegate");
		
		public IOrchestrationComponent Execute(IData data, IOrchestrationComponent comp, out string outputPath, IExecutionEngine engine, TLExecutionContext context)
		{

			outputPath = "";

			if(log.IsDebugEnabled)
				log.LogDebug(null, "beginning to execute end component mapping for " + comp.GetType().FullName);
			
			IEndComponent ecomp = (IEndComponent)comp;

			Model model = null;
			
			// A current project must be set; without one the end component cannot be matched to a
			// model, so this throws.
			AbstractOrchestrationProject proj = Utilities.CurrentProjectHolder.GetInstance().Project;
			if(proj == null)
				throw new Exception(Translate.This("current project is not set"));
			// Finds the project model whose component model Id matches the end component's model.
			// With no break, the last match wins.
			foreach(Model projectModel in proj.ProjectSetupData.Models)
			{
				if(proj.GetComponentModel(projectModel).Id.Equals(ecomp.Model.Id))
				{
					model = projectModel;
				}
			}
			
			// if it doesnt return a model, its probably an inline model, so might be rogue.  This always happens in a viewpoint assertion.
			if(model == null)
			{
				if (log.IsDebugEnabled)
				log.LogDebug(null, "nested model, not mapping " + comp.GetType().FullName);
				return (null);				
			}
			
			
			
			// Recorded only for models found in the project, because the nested case above returns
			// first.
			context.ExecutedComponent(data, ecomp.Model, comp);
			
			// Checked in order. An end in the entry model terminates even if a callback is
			// registered for this data. Otherwise a registered callback for data.Id hands the
			// result back to the calling model. With neither, the run also terminates with the
			// result.
			if(context.EntryModelId != null && context.EntryModelId.Equals(comp.Model.Id))
			{
				context.GracefullyTerminated = true;
				context.ResultingData = ecomp.GetResultingData(data);
				
				
			}
			else if(context.GetCallBackInfo(data.Id) != null)
			{
				// call back to linked model
				
				if(log.IsInfoEnabled)
                	log.LogInfo(this, "going back to calling model");

				new LinkedModelExecutionDelegate().ReturnFromExcecution(
				    engine, context, ecomp.GetResultingData(data), data.Id);
				
			}
			else
			{
				context.GracefullyTerminated = true;
				context.ResultingData = ecomp.GetResultingData(data);
			}
			return(null);
		}
	}
	
	
	/// <summary>
	/// Runs the component, records it, and requires at least one outgoing link before following
	/// them.
	/// </summary>
	public class SinglePathProcessComponentExecutionDelegate : IExecutionDelegate
	{
		public IOrchestrationComponent Execute(IData data, IOrchestrationComponent comp, out string outputPath, IExecutionEngine engine, TLExecutionContext context)
		{
			outputPath = "";
			
			ISinglePathProcessComponent pcomp = (ISinglePathProcessComponent)comp;
			pcomp.Run(data);
			context.ExecutedComponent(data, pcomp.Model, pcomp);
			
			IComponentLink[] links = ((ISinglePathComponent)pcomp).GetNextComponentLinks();
			if(links == null || links.Length == 0)
				throw new Exception(Translate.This("data corruption, there must always be another link coming from a single path component"));
			
			
			// Runs after Run, so it checks the data the component has just added.
			if(DebugInformationRepository.GetInstance().IsDebuggingEnabled)
			{
				// is the component single path data added
				if(pcomp is ISinglePathDataAdded)
				{
					DataDefinition[] defs = ((ISinglePathDataAdded)pcomp).GetAddedData();
					DelegateUtilities.CheckDataAgainstDefinitions(pcomp, defs, data);
				}
			}


			
			return AbstractExecutionEngine.RunLinkedComponents(context, data, engine, links, pcomp);
		}
	}
	


	/// <summary>
	/// Run returns the chosen path name. It is passed back as outputPath and selects both the
	/// added-data definitions and the outgoing links.
	/// </summary>
	public class MultiPathProcessComponentExecutionDelegate : IExecutionDelegate
	{
		
		private static Log log = new Log("JalteZa.ExecutionEngine.Delegates.MultiPathProcessComponent");		
		
		public IOrchestrationComponent Execute(IData data, IOrchestrationComponent comp, out string outputPath, IExecutionEngine engine, TLExecutionContext context)
		{
			IMultiPathProcessComponent pcomp = (IMultiPathProcessComponent)comp;
			string path = pcomp.Run(data);
			outputPath = path;
			
			context.ExecutedComponent(data, pcomp.Model, pcomp);
			

			if(DebugInformationRepository.GetInstance().IsDebuggingEnabled)
			{
				// is the component multiple path data added
				if(pcomp is IMultiPathDataAdded)
				{
					DataDefinition[] defs = ((IMultiPathDataAdded)pcomp).GetAddedData(path);
					DelegateUtilities.CheckDataAgainstDefinitions(pcomp, defs, data);
				}
			}


			if(log.IsInfoEnabled)
			{
				log.LogInfo(this, "Resulting path of execution = " + path);
			}
			
			// When the chosen path has no links, a hanging path trigger in the component's model
			// takes over. The trigger is recorded, run with the path, and its own next links are
			// followed. RunLinkedComponents still receives pcomp as the source component.
			IComponentLink[] links = ((IMultiPathComponent)pcomp).GetNextComponentLinks(path);
			if(links == null || links.Length == 0)
			{
				
				if(pcomp.Model != null)
				{
					
					IHangingPathTrigger trigger = FindTriggerForComponent(data, comp, path);
					if(trigger != null)
					{
						
						context.ExecutedComponent(data, trigger.Model, trigger);
						
						trigger.RunTrigger(data, pcomp, path);
						
						IComponentLink[] tlinks = ((ISinglePathComponent)trigger).GetNextComponentLinks();
						
						return AbstractExecutionEngine.RunLinkedComponents(context, data, engine, tlinks, pcomp);
						
					}
					else
						throw new Exception(Translate.This("data corruption, there must always be another link coming from a multi path component or there must be a multi path trigger"));
				}
				else
					throw new Exception(Translate.This("you cannot execute components that are not part of a component model"));
			}
			
			
			return AbstractExecutionEngine.RunLinkedComponents(context, data, engine, links, pcomp);
		}
		
		/// <summary>
		/// Searches in two passes. First it takes the first specific trigger whose Handled returns
		/// true for this data, component and path. Then it falls back to the first general trigger
		/// that is not a specific one. It returns null if neither pass finds one, and the order of
		/// the array from FindComponentsByType decides ties.
		/// </summary>
		public static IHangingPathTrigger FindTriggerForComponent(IData data, IOrchestrationComponent comp, string path)
		{
			IOrchestrationComponent[] trigs = comp.Model.FindComponentsByType(typeof(ISpecificHangingPathTrigger));
			if(trigs != null && trigs.Length > 0)
			{
				foreach(ISpecificHangingPathTrigger t in trigs)
				{
					if(t.Handled(data, comp, path))
						return(t);
				}
			}
			
		
			trigs = comp.Model.FindComponentsByType(typeof(IHangingPathTrigger));
			if(trigs != null && trigs.Length > 0)
			{
				foreach(IHangingPathTrigger t in trigs)
				{
					// The general search can also return specific triggers, and those were already
					// judged in the first pass.
					if(t is ISpecificHangingPathTrigger)
						continue;
					else
						return(t);
				}
			}

			
			return(null);
		}
	}		
	
	/// <summary>
	/// Returns the component found by the go-to step straight to the engine as the next one to run.
	/// A null result throws before the step is recorded.
	/// </summary>
	public class GoToExecutionDelegate : IExecutionDelegate
	{
		public IOrchestrationComponent Execute(IData data, IOrchestrationComponent comp, out string outputPath, IExecutionEngine engine, TLExecutionContext context)
		{
			outputPath = "";
			
			IGoTo goto1 = (IGoTo)comp;
			IOrchestrationComponent ret = goto1.FindComponent(data);
			if(ret == null)
				throw new Exception(Translate.This("data corruption: Go To step") + " " + goto1.Name + " " + Translate.This("did not return another step to go to from here"));
			
			context.ExecutedComponent(data, goto1.Model, goto1);
			
			return(ret);
			
		}
	}
	
	/// <summary>
	/// Runs a component that calls into another model and continues the caller once that model
	/// ends.
	/// </summary>
	public class LinkedModelExecutionDelegate : IExecutionDelegate
	{
		
		private static Log log = new Log("JalteZa.ExecutionEngine.Delegates.LinkedExecution");		
		
		public IOrchestrationComponent Execute(IData data, IOrchestrationComponent comp, out string outputPath, IExecutionEngine engine, TLExecutionContext context)
		{
			outputPath = "";
			
			ILinkedModelComponent linkModelComp = (ILinkedModelComponent)comp;
			
			LinkedModelComponentInstructions instructs = linkModelComp.GetStartInstructions(data);
			
			// Null instructions make the component a pass-through along its own links, like a
			// single path component.
			if(instructs == null)
			{
				// call next (dont follow link, as it may go down different data paths inside the model to the one outside it)
				// and lose its location value
				
				IComponentLink[] links = ((ISinglePathComponent)linkModelComp).GetNextComponentLinks();
				return AbstractExecutionEngine.RunLinkedComponents(context, data, engine, links, comp);
			}
			else
			{

				// The inner model starts on its own data object, which is marked as allowing
				// external data. The callback keyed on it links back to the caller's data and
				// component. EndComponentExecutionDelegate finds that callback through
				// GetCallBackInfo(data.Id). The engine is started on the inner component, and null
				// is returned so the outer flow waits for the callback.
				IData dataToStart = instructs.StartWithData;
				dataToStart.ExternalDataAllowed = true;
				
				context.RegisterCallBack(comp.Model, linkModelComp, data, dataToStart);
				
				context.ExecutedComponent(data, linkModelComp.Model, linkModelComp);
				
				engine.ExecuteComponent(dataToStart, instructs.Component);
				return(null);
			}
		}
		
		/// <summary>
		/// Called by the end delegate with the inner model's result and the inner data Id. The
		/// linked component merges the result into the caller's saved data, and execution continues
		/// along its links. The callback is cleared in the finally block whether or not this
		/// succeeds. Exceptions are logged and rethrown.
		/// </summary>
		public void ReturnFromExcecution(IExecutionEngine engine, TLExecutionContext context, IData returnData, string targetDataId)
		{
			if (log.IsInfoEnabled)
				log.LogInfo(this, "" +
				                  "starting to return from execution");


			TLExecutionContext.CallBackInfo info = context.GetCallBackInfo(targetDataId);
			try
			{
				if (log.IsInfoEnabled)
					log.LogInfo(this, "got callback information");
				
				if (info == null)
				{
					throw new Exception(Translate.This("callback info was null, this is not allowed.  data corruption"));
				}
				ILinkedModelComponent thisComp = info.Component;
                
				thisComp.ReturnFromLinkedModel(info.Data, returnData);

                IComponentLink[] links = ((ISinglePathComponent)thisComp).GetNextComponentLinks();
                // With exactly one link the caller's original data continues. With several links
                // each gets its own clone; three links, for example, start three runs. Each clone
                // is stored in the context under its new Id and registered as an alternate
                // callback of the original data. With zero links nothing runs.
                if (links.Length != 1)
                {
                    foreach (IComponentLink link in links)
                    {
                        context.FollowingLink(info.Data, thisComp.Model, link);
                        IData ndata = info.Data.Clone(info.Data.ExternalDataAllowed);

                        context[ndata.Id] = ndata;

                        // register the new data with the context
                        context.RegisterAlternateCallback(info.Data.Id, ndata.Id);

                        engine.ExecuteComponent(ndata, link.DestinationComponent);
                    }
                }
                else
                {
                    context.FollowingLink(info.Data, thisComp.Model, links[0]);
                    engine.ExecuteComponent(info.Data, links[0].DestinationComponent);
                }
            }
			catch(Exception exc)
			{
				if(log.IsErrorEnabled)
					log.LogError(this, exc);
				throw;
			}
			finally
			{
				context.ClearCallbackInfo(targetDataId);
			}
		}
	}
	
	
	/// <summary>
	/// Ends the current data's run with the exception the component builds from the data.
	/// </summary>
	public class ExceptionComponentDelegate : IExecutionDelegate
	{
		public IOrchestrationComponent Execute(IData data, IOrchestrationComponent comp, out string outputPath, IExecutionEngine engine, TLExecutionContext context)
		{
			outputPath = "";

			IExceptionComponent excomp = (IExceptionComponent)comp;
			context.ExecutedComponent(data, excomp.Model, excomp);

			
			// this is the end of the road!
			// the caller (ie engine.Start) should be handling the resulting exception (otherwise its an unhandled system exception)
			// using information derived from the data and bubbling it up

			if (!excomp.AvoidExceptionTriggers)
			{
				throw new Exception(Translate.This("exception component created: "), excomp.GetException(data));
			}
			
			// When triggers are avoided, the same exception is thrown and caught here, which gives
			// it a stack trace. It is stored as the context's ResultingException, and null is
			// returned so execution stops without propagating.
			try
			{
				throw new Exception(Translate.This("exception component created: "), excomp.GetException(data));
			}
			catch(Exception exc)
			{
				context.ResultingException = exc;
			}
			
			return(null);
		}			
	}
	

	
	
}
