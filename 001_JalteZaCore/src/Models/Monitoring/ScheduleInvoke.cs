/*
 * Runs a monitoring project on a repeating schedule by chaining one-shot queued invocations.
 * ScheduleMonitorAgent builds a MonitoringExecutionEngine for its project and queues a
 * ScheduleMonitorInvoke on InvokeLater. When that invoke fires, it runs the engine if a slot was
 * found, then creates and queues its successor and reports it through the
 * ScheduleInvokeEventHandler, so the agent holds the newest pending invoke. Stopping marks that
 * pending invoke as finished rather than taking it off the queue.
 */
using System;
using System.IO;
using JalteZa.Framework;
using JalteZa.Framework.Translation;
using JalteZa.Core;
using JalteZa.Core.Models;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data;
using System.Text;

namespace JalteZa.Core.Models.Monitoring
{
    /// <summary>
    /// Each instance is queued once, and the InvokeAction set before it fires decides whether
    /// Invoke runs the job, schedules a successor, does both, or does neither.
    /// </summary>
    public abstract class ScheduleInvoke : InvokeThis
    {
        private InvokeAction _action;
        private string _id = Guid.NewGuid().ToString();
        protected ScheduleInvokeEventHandler _scheduleInvokeAdded;
        protected DateTime _invokeWhen;

        public ScheduleInvoke(ScheduleInvokeEventHandler scheduleInvokeAdded)
        {
            if (scheduleInvokeAdded == null)
                throw new ArgumentException(
                    JalteZa.Framework.Translation.Translate.This("scheduleInvokeAdded cannot be null"));

            _scheduleInvokeAdded = scheduleInvokeAdded;
        }

        protected abstract ScheduleInvoke GetNextInvoke(ScheduleInvoke currentInvoke);
        protected abstract void Run();

        public InvokeAction Action
        {
            get { return _action; }
        }

        /// <summary>
        /// Finish(true) makes the next Invoke run the job once and schedule nothing after it;
        /// Finish(false) makes that Invoke do nothing.
        /// </summary>
        public void Finish(bool runLastTime)
        {
            if (runLastTime)
                _action = InvokeAction.RunAndFinish;
            else
                _action = InvokeAction.Finish;
        }

        /// <summary>
        /// With a slot, the invoke fires at that time and runs the job. Without one, it fires a day
        /// from now, skips Run, and queues a successor that looks for a slot again.
        /// </summary>
        protected void SetNextRunTime(Nullable<DateTime> nextRunTime)
        {
            if (nextRunTime.HasValue)
            {
                _action = InvokeAction.RunAndSchedule;
                _invokeWhen = nextRunTime.Value;
            }
            else
            {
                _action = InvokeAction.Schedule;
                _invokeWhen = DateTime.Now.AddDays(1);
            }
        }

        public void Invoke()
        {
            //first do the running of the job if the action tells us to
            if (_action == InvokeAction.RunAndFinish || _action == InvokeAction.RunAndSchedule)
            {
                Run();
            }

            //then if action tells me to, create next schedule item and add to queue
            if ((_action == InvokeAction.RunAndSchedule) || (_action == InvokeAction.Schedule))
            {
                // The successor is reported to the owner before it is queued, so the owner already
                // points at it by the time it can fire.
                ScheduleInvoke nextInvoke = GetNextInvoke(this);
                _scheduleInvokeAdded(nextInvoke);
                InvokeLater.AddToQueue(nextInvoke);
            }
        }

        public DateTime InvokeWhen
        {
            get { return _invokeWhen; }
        }

        public string UniqueID
        {
            get { return _id; }
        }
    }

    public class ScheduleMonitorInvoke : ScheduleInvoke
    {
        private ScheduleDataType _schedule;
        private MonitoringExecutionEngine _engine;

        public ScheduleMonitorInvoke(MonitoringExecutionEngine engine, ScheduleDataType schedule, 
            ScheduleInvokeEventHandler scheduleInvokeAdded)
            : base(scheduleInvokeAdded)
        {
            _schedule = schedule;
            _engine = engine;

            SetNextRunTime(_schedule.GetNextScheduledSlot(DateTime.Now));
        }

        protected override ScheduleInvoke GetNextInvoke(ScheduleInvoke currentInvoke)
        {
            // The cast throws InvalidCastException for any other ScheduleInvoke subtype. The
            // successor reuses the same engine, schedule and callback, and its constructor picks
            // the next slot after the current time.
            ScheduleMonitorInvoke m = (ScheduleMonitorInvoke) currentInvoke;
            return new ScheduleMonitorInvoke(m._engine, m._schedule, m._scheduleInvokeAdded);
        }

        protected override void Run()
        {
            _engine.Start(new OrchestrationData());
        }
    }

    public class ScheduleMonitorAgent : IStorable
    {  
        private static Log log = new Log("JalteZa.ExecutionEngine.Monitoring");
        public static String AGENT_FILE_NAME = "agent.properties";

        private String _projectName;
        private ScheduleDataType _schedule;

        private ScheduleInvoke _currentInvoke;
        private Boolean _autoStart=false;

        
        public ScheduleMonitorAgent(String projectName, ScheduleDataType schedule)
        {
            _projectName = projectName;
            _schedule = schedule;
        }
 
        public ScheduleMonitorAgent()
        {
        }

        #region Accessors

        public Boolean Running
        {
            get { return _currentInvoke!=null; }
        }


        public Boolean AutoStart
        {
            get { return _autoStart; }
            set { _autoStart = value; }
        }

        public String ProjectName
        {
            get { return _projectName; }
            set { _projectName = value; }
        }

        public ScheduleDataType Schedule
        {
            get { return _schedule; }
            set { _schedule = value; }
        }

        #endregion Accessors

        public void Start()
        {
            log.LogDebug(this, "creating engine");
            // The project file is looked up in the parent of the application base directory, under
            // ProjectName minus its first three characters. For example, base directory
            // /srv/app/bin and name "xyzDemo.proj" give /srv/app/Demo.proj. A name shorter than
            // three characters throws ArgumentOutOfRangeException.
            String filePath = Path.Combine(new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory).Parent.FullName, _projectName.Remove(0,3));
            MonitoringExecutionEngine engine = new JalteZa.Core.Models.Monitoring.MonitoringExecutionEngine(new FileInfo(filePath));

            _currentInvoke = new ScheduleMonitorInvoke(engine, _schedule, OnScheduleInvokeAdded);
            InvokeLater.AddToQueue(_currentInvoke);
        }

        /// <summary>
        /// Needs a prior Start, because _currentInvoke is null otherwise. The pending invoke stays
        /// in InvokeLater, but once marked Finish it does nothing when it fires.
        /// </summary>
        public void End()
        {
            _currentInvoke.Finish(false);
            _currentInvoke = null;
        }

        /// <summary>
        /// Given to each invoke as its callback, so End reaches whichever invoke is waiting at the
        /// time.
        /// </summary>
        protected void OnScheduleInvokeAdded(ScheduleInvoke scheduleInvoke)
        {
            _currentInvoke = scheduleInvoke;
        }


        #region IStorable Members

        /// <summary>
        /// Only AutoStart and ProjectName are stored, so Schedule has to be assigned after loading
        /// and before Start, which reads it.
        /// </summary>
        public void ReadFromStream(ObjectReadStream stream)
        {
             _autoStart = stream.GetBoolean("_autoStart");
            _projectName = stream.GetString("_projectName");
        }

        public void WriteToStream(ObjectWriteStream stream)
        {
            stream.AddValue("_autoStart", _autoStart);
            stream.AddValue("_projectName", _projectName);

        }

        #endregion
    }
}
