/*
 * Runs a monitoring project repeatedly on the calling thread until ShutDown is set. Each pass
 * picks the run instruction for the current hour, then either waits a minute when that instruction
 * is stopped, or starts the engine with fresh data and sleeps for the instruction's pause, or 15
 * seconds when no instruction applies. Errors in a pass are logged and followed by a 15-second
 * pause before the next pass.
 */
using System;
using System.IO;
using System.Threading;
using JalteZa.Core.Data;
using JalteZa.Framework;

namespace JalteZa.Core.Models.Monitoring {
    public class AgentCore {
        private static Log log = new Log("JalteZa.ExecutionEngine.Monitoring");

        private readonly RunInstructions[] inst;
        private readonly string projectName;
        private bool _shutDown = false;


        public AgentCore(string projectName, RunInstructions[] inst) {

            this.projectName = projectName; // The absolute path to the project's binary
            this.inst = inst;
        }

        public void Run() {

            log.LogDebug(this, "creating engine");
            // Created once before the loop and reused for every pass; a failure to open the
            // project is outside the try and leaves Run.
            MonitoringExecutionEngine engine = new MonitoringExecutionEngine(new FileInfo(projectName));
            // ShutDown is read only here, so setting it takes effect after the current run and
            // sleep finish.
            while (!ShutDown) {

                try {
                    RunInstructions current = null;
                    if (inst != null) {
                        // Expects the array ordered by ascending BeginHours, since the last entry
                        // whose hour has begun wins. With entries at 0, 8 and 18 and the hour at
                        // 10, the 8 entry is chosen and the loop stops at 18.
                        foreach (RunInstructions temp in inst) {

                            if (DateTime.Now.Hour >= temp.BeginHours) {
                                current = temp;
                            }

                            if (DateTime.Now.Hour < temp.BeginHours) {
                                break; //we found the last relevant hour information
                            }
                        }
                    }

                    // Reached when the array is null or empty, or when the first entry begins
                    // after the current hour.
                    if (current == null) {
                        engine.Start(new OrchestrationData());

                        //alwasys have a 15 second minimum pause between runs

                        Thread.Sleep(new TimeSpan(0,0,15));

                    } else {
                        if (current.Stopped) {
                            Thread.Sleep(new TimeSpan(0, 1, 0)); //pause a minute to check again for a start condition
                            continue;
                        }
                        engine.Start(new OrchestrationData());

                        // A negative pause makes Thread.Sleep throw, and the catch then pauses 15
                        // seconds.
                        Thread.Sleep(new TimeSpan(0, 0, current.PauseSecondsBetweenRuns));
                    }
                } catch (Exception err) {
                    if (log.IsErrorEnabled) log.LogException(null, err);

                    //keep the 15 second minimum pause between runs after an error as well
                    Thread.Sleep(new TimeSpan(0, 0, 15));
                }
            }
        }

        public bool ShutDown {
            get {
                return _shutDown;
            }
            set {
                _shutDown = value;
            }
        }
    }
}
