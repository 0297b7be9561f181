/*
 * Executes one monitoring component inside the execution engine and decides where control goes
 * next. It runs the component's health monitor and uses the returned Health value as the output
 * path. It records the execution in the context and, when debugging is on, checks the data that
 * path adds against its definitions. The path string then selects the outgoing links. One link is
 * returned for the engine to run next, several are run here through the engine, and none falls
 * back to a hanging-path trigger or is accepted only when the path is listed as healthy.
 */
using System;
using JalteZa.Framework;
using JalteZa.Core.ExecutionEngine;
using JalteZa.Core.ExecutionEngine.Debugging;
using JalteZa.Core.Data;
using JalteZa.Core.Models.Monitoring;

namespace JalteZa.Core.Models.Monitoring
{
	public class MonitoringComponentDelegate : IExecutionDelegate
	{
		private static Log log = new Log("JalteZa.ExecutionEngine.Delegates.Monitoring");
		public IOrchestrationComponent Execute(IData data, IOrchestrationComponent comp, out string outputPath,IExecutionEngine engine, TLExecutionContext context)
		{
			IMonitoringComponent monitoring = (IMonitoringComponent) comp;

			MonitoringHealthResult results = monitoring.RunHealthMonitor(data);
			// A null result gives no health path to follow, so execution stops here instead of
			// failing later on results.Health.
			if(results == null) throw new Exception(JalteZa.Framework.Translation.Translate.This("monitoring result cannot be null"));

			outputPath = results.Health;
			context.ExecutedComponent(data,monitoring.Model,monitoring);

			if(DebugInformationRepository.GetInstance().IsDebuggingEnabled)
			{
				if(comp is IMultiPathDataAdded)
				{
					// Only in debug mode: fetches the data definitions that the chosen path
					// declares it adds and checks the current data against them.
					DataDefinition[] additionalData = ((IMultiPathDataAdded)comp).GetAddedData(results.Health);
					DelegateUtilities.CheckDataAgainstDefinitions(comp,additionalData,data);
				}
			}

			string resultsAsString = results.Health.ToString();
			// The reporting capture fires after execution and receives the path string as its
			// result.
			AbstractExecutionEngine.ReportingCapture(comp,data,ReportingTriggerEvent.After,resultsAsString);

			if(log.IsInfoEnabled)
			{
				log.LogInfo(this,"Resulting path of execution = " + results);
			}

			IComponentLink[] links = monitoring.GetNextComponentLinks(resultsAsString);
			if(links == null || links.Length == 0)
			{

				if(monitoring.Model != null)
				{
					// With no outgoing links, a hanging-path trigger registered for this component
					// and path may carry the flow on; each of its links is executed through the
					// engine and the method then returns null.
					IHangingPathTrigger trigger = MultiPathProcessComponentExecutionDelegate.FindTriggerForComponent(data,comp,resultsAsString);
					if(trigger != null)
					{
						context.ExecutedComponent(data,trigger.Model,trigger);
						trigger.RunTrigger(data,comp,resultsAsString);
						IComponentLink[] nextLinks = trigger.GetNextComponentLinks();
						foreach(IComponentLink nextLink in nextLinks)
						{
							context.FollowingLink(data,trigger.Model,nextLink);
							engine.ExecuteComponent(data,nextLink.DestinationComponent);
						}
					}
					else
					{
						// Without a trigger, ending here is allowed only when the path appears in
						// the healthy paths list; a null list, or a path missing from it, throws.
						if(monitoring.GetHealthyPaths() == null || Array.IndexOf(monitoring.GetHealthyPaths(),resultsAsString) == -1)
							throw new Exception(JalteZa.Framework.Translation.Translate.This("this model abnormally terminated, it should have links to an end component or a hanging path trigger"));
					}
				}
				else
				{
					throw new Exception(JalteZa.Framework.Translation.Translate.This("you cannot execute components that are not part of a component model"));
				}
			}
			else
			{
				// A single link is handed back to the caller instead of being executed here, so
				// the caller continues with its destination.
				if(links.Length == 1)
				{
					context.FollowingLink(data,comp.Model,links[0]);
					return links[0].DestinationComponent;
				}
				else
				{
					// Several links are each executed in turn through the engine, and null is
					// returned afterwards.
					foreach(IComponentLink link in links)
					{
						context.FollowingLink(data,comp.Model,link);
						engine.ExecuteComponent(data,link.DestinationComponent);
					}
				}
			}
			return null;
		}
	}
}
