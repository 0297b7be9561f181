/*
 * Runs a monitor's health check on a background thread and polls it every 10 ms until it posts a
 * result, its thread ends, or the unresponsive time span runs out. The sandbox class carries the
 * component, the current project and the data onto that thread and reports back through its public
 * Result field. A thrown error becomes a Fatal result. No result falls back to the first healthy
 * path. The finished result is stamped with its run time and stored under ResultVariableName. The
 * class also lists the paths a monitor can take, Fatal first, and checks that Fatal and failure
 * paths have links.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Design;
using System.Threading;
using JalteZa.Core.Data;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core
{
	/// <summary>
	/// used by monitoring component to do it's work.  Places where monitoring components are ran can call 
	/// the RunAndVerify command, ensuring that the monitor isn't hanging the entire application.	
	/// </summary>
	public abstract class AbstractMonitoringComponent : AbstractMultiPathComponent, IMonitoringComponent
	{
		public abstract MonitoringHealthResult DoRunHealthMonitor(IData currentData);

		public abstract string[] GetFailurePaths();

		public abstract string[] GetHealthyPaths();

		/// <summary>
		/// Default data key for the last result; an empty or null name turns off both the store in
		/// RunHealthMonitor and the definition from GetAddedData.
		/// </summary>
		private string _resultVariableName = "lastHealthResult";

		/// <summary>
		/// Kept as ticks so it can be written with AddValue and read back with GetInt64; the
		/// default is 30 seconds.
		/// </summary>
		private long _unresponsiveTimespan = new TimeSpan(0, 0, 0, 30, 0).Ticks;

		public AbstractMonitoringComponent()
		{

		}

		public override void WriteToStream(ObjectWriteStream info)
		{
			base.WriteToStream(info);

			info.AddValue("resultVarName", _resultVariableName);
			info.AddValue("unresponsiveTimeSpan", _unresponsiveTimespan);
		}

		public override void ReadFromStream(ObjectReadStream info)
		{
			base.ReadFromStream(info);

			_resultVariableName = info.GetString("resultVarName");
			_unresponsiveTimespan = info.GetInt64("unresponsiveTimeSpan");
		}

		public MonitoringHealthResult RunHealthMonitor(IData currentData)
		{
			DateTime startTime = DateTime.Now;

			// The project is captured here because the worker thread sets it on
			// CurrentProjectHolder before running the check.
			MonitoringExecutionSandbox sandbox = new MonitoringExecutionSandbox(this, CurrentProjectHolder.GetInstance().Project, currentData);

			Thread thread = new Thread(new ThreadStart(sandbox.Run));
			// As a background thread it does not keep the process alive if a check hangs.
			thread.IsBackground = true;
			thread.Start();

			MonitoringHealthResult result = null;

			//USE THIS TO MAKE SURE IF THE EXECUTION TAKES TOO LONG IT STOPS...
			while (true)
			{
				// Polls the shared field set by the sandbox; a check that returns null ends
				// the wait once the worker thread has finished.
				if (sandbox.Result != null || thread.Join(0))
				{
					result = sandbox.Result;
					break;
				}
                
				// With the 30 second default, a check started at tick T times out once the clock
				// passes T + 300,000,000 ticks (30 × 10,000,000).
				if (startTime.Ticks + GetUnresponsiveTimeSpan().Ticks < DateTime.Now.Ticks)
				{
                    result = new MonitoringHealthResult(MonitoringHealth.Fatal, Name,  Translate.This("Unresponsive: Component Execution Timed Out"));
                    thread.Abort();
                    break;
				}

				//WE SLEEP BECAUSE THE ABORT ONLY WORKS AFTER A HEARTBEAT
				//AND IF WE DON'T GIVE THIS UP, THE THREADS ARE STILL QUEUED TO EXECUTE...
				Thread.Sleep(10);
			}

			DateTime endTime = DateTime.Now;

            //IF WE'RE HERE AND THERE IS NO STATEMENT (SHOULD BE SUCCESSFUL BREAK) WE SHOULD THROW A MONITORING ERROR

			if (result == null)
			{
                // Reached when the check returned null without error: the first healthy path
                // counts as the outcome, and having none is an error.
                if (this.GetHealthyPaths() == null || this.GetHealthyPaths().Length == 0)
                {
                    throw new Exception(Translate.This("no healthy paths were defined for this component and no 'unhealthy' result was posted"));
                }
                else
                {
                    result = new MonitoringHealthResult(GetHealthyPaths()[0], Name, Translate.This("Healthy"));
                }
			}

			// The length spans the whole wait, so it includes up to one 10 ms poll interval.
			result.ExecutionLength = new TimeSpan(endTime.Ticks - startTime.Ticks);
			
			if (ResultVariableName != null && ResultVariableName.Length != 0)
				currentData[ResultVariableName] = result;

			return result;
		}



		/// <summary>
		/// called by model execution thread
		/// </summary>
		/// <returns></returns>
		public TimeSpan GetUnresponsiveTimeSpan()
		{
			return UnresponsiveTimeSpan;
		}


		/// <summary>
		/// Order is Fatal, then failure paths, then healthy paths; a null list from either method
		/// is skipped.
		/// </summary>
		public override string[] GetConnectionPaths()
		{
			ArrayList values = new ArrayList();
			values.Add(MonitoringHealth.Fatal);

			if (GetFailurePaths() != null)
				values.AddRange(GetFailurePaths());

			if (GetHealthyPaths() != null)
				values.AddRange(GetHealthyPaths());


			return (string[])values.ToArray(typeof(string));
		}

		protected override InvalidReason[] RunLinkValidation()
		{
			InvalidReasonsList invalid = new InvalidReasonsList();

			if (this.Model != null)
			{
                // When the model holds any hanging-path trigger, no links are required. Otherwise
                // Fatal and each failure path must have a link. Healthy paths are never checked.
                IOrchestrationComponent[] hangingTriggers = this.Model.FindComponentsByType(typeof(IHangingPathTrigger));

                if (hangingTriggers == null || hangingTriggers.Length == 0)
                {
                    IComponentLink[] links = GetNextComponentLinks(MonitoringHealth.Fatal);

                    if (links == null || links.Length == 0)
                        invalid.Add(new InvalidReason(this, Translate.This("Link to") + " " + MonitoringHealth.Fatal + " " + Translate.This("must be handled")));

                    if (GetFailurePaths() != null)
                    {
                        foreach (string str in GetFailurePaths())
                        {
                            links = GetNextComponentLinks(str);

                            if (links == null || links.Length == 0)
                                invalid.Add(new InvalidReason(this, Translate.This("Link to") + " " + str + " " + Translate.This("must be handled")));

                        }
                    }
                }
			}

			return invalid.GetInvalidReasons();
		}

		/// <summary>
		/// The path argument is ignored; every path adds the same single result variable, or
		/// nothing when no name is set.
		/// </summary>
		public virtual DataDefinition[] GetAddedData(string path)
		{
			if (ResultVariableName != null && ResultVariableName.Length != 0)
			{
				return new DataDefinition[]{new DataDefinition(ResultVariableName, typeof(MonitoringHealthResult), false)};
			}
			else
			{
				return null;
			}
		}

		[VariableType(typeof(MonitoringHealthResult), false, true)]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[Category("output")]
		public string ResultVariableName
		{
			get
			{
				return _resultVariableName;
			}

			set
			{
				_resultVariableName = value;
				this.IsValid(true);
			}
		}


		[Category("timeout settings")]
		[Editor(typeof(TimeSpanTypeEditor), typeof(UITypeEditor))]
		public TimeSpan UnresponsiveTimeSpan
		{
			get
			{
				return new TimeSpan(_unresponsiveTimespan);
			}

			set
			{
				_unresponsiveTimespan = value.Ticks;
			}
		}
	}


	/// <summary>
	/// Carries the call onto the worker thread; Result is the only value the polling loop reads
	/// back.
	/// </summary>
	class MonitoringExecutionSandbox
	{
		private AbstractMonitoringComponent comp;
		private IData data;
        private AbstractOrchestrationProject project;
		public MonitoringHealthResult Result;

		public MonitoringExecutionSandbox(AbstractMonitoringComponent comp, AbstractOrchestrationProject project, IData data)
		{
			this.comp = comp;
			this.data = data;
            this.project = project;
		}

		public void Run()
		{
			try
			{
                CurrentProjectHolder.GetInstance().Project = project;
				Result = comp.DoRunHealthMonitor(data);
			}
			catch (Exception e)
			{
				// An abort from the timeout leaves Result unset, since the caller has already
				// built the timeout result.
				if (e is ThreadAbortException)
				{
					//NOTE:  OPERATION IS ABORTED...
				}
				else
				{
                    // The machine setting picks only the message instead of the full exception
                    // text with stack trace.
                    bool showPublic = LocalMachineService.GetInstance().GetMachineInfo().ShowOnlyPublicInformationInErrors;

					Result = new MonitoringHealthResult(MonitoringHealth.Fatal, comp.Name, showPublic ? e.Message : e.ToString());
				}
			}
		}
	}
}
