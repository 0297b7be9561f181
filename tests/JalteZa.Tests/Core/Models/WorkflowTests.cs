/*
 * Runs workflow models through WorkflowExecutionEngine, backed by an in-memory work queue and
 * status service named in workflow.config and in the deployment info. Each test saves a project
 * shaped start → task → end, starts a workflow, and finds its single waiting queue item by
 * tracking ID. It then answers that item, lets the timeout and escalation pass act on it, or
 * serves the deployment and starts a workflow over SOAP. Queue items and statuses live in static
 * dictionaries shared by every instance and every test, so every lookup filters by tracking ID.
 * Checks that depend on the engine finishing poll for up to 10 seconds before asserting.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Xml.Serialization;
using AspNetHostStandIn;
using JalteZa.Components.Default;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Models.Workflow;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Models
{
    /// <summary>E4: a long-running workflow waits at a task and is resumed from it.</summary>
    [TestFixture]
    public class WorkflowTests
    {
        /// <summary>The work queue a caller configures (workflow.config): tasks held in memory.</summary>
        public class MemoryWorkQueue : AbstractWorkQueue
        {
            /// <summary>
            /// Keyed by WorkflowTaskID, and static, so the instance the engine creates and the
            /// helpers below all see the same items. Store replaces any item already held under the
            /// same ID.
            /// </summary>
            public static readonly Dictionary<string, WorkQueueItem> Items = new Dictionary<string, WorkQueueItem>();
            /// <summary>
            /// Tracking IDs in call order, with duplicates kept.
            /// </summary>
            public static readonly List<string> Processes = new List<string>();

            public override void Store(string serviceID, WorkQueueItem item) { lock (Items) Items[item.WorkflowTaskID] = item; }
            public override void AddWorkQueueItem(string serviceID, WorkQueueItem item) { Store(serviceID, item); }
            public override void AddWorkflowProcess(string trackingId) { lock (Processes) Processes.Add(trackingId); }
            /// <summary>
            /// In-process indicators are not tracked, and their count is always 0.
            /// </summary>
            public override void AddInProcessIndicator(string workflowTrackingID, string contextID) { }
            public override void RemoveInProcessIndicator(string workflowTrackingID, string contextID) { }
            public override int GetInProcessIndicatorCountFor(string workflowTrackingID) { return 0; }
            public override void RemoveWorkQueueItem(string serviceID, string id) { lock (Items) Items.Remove(id); }

            /// <summary>
            /// Gives null for an unknown ID instead of throwing.
            /// </summary>
            public override WorkQueueItem GetItem(string serviceID, string id)
            {
                lock (Items)
                {
                    WorkQueueItem item;
                    return Items.TryGetValue(id, out item) ? item : null;
                }
            }

            /// <summary>
            /// Scans every item. A workflow with no waiting tasks gives an empty array, which is
            /// how TasksLeft sees that a workflow has finished.
            /// </summary>
            public override string[] GetCurrentWorkflowTaskIDs(string serviceID, string workflowTrackingID)
            {
                List<string> ids = new List<string>();
                lock (Items)
                    foreach (WorkQueueItem item in Items.Values)
                        if (item.WorkflowTrackingID == workflowTrackingID) ids.Add(item.WorkflowTaskID);
                return ids.ToArray();
            }

            /// <summary>
            /// Builds one result per waiting task, carrying the task ID and the component name from
            /// the stored item.
            /// </summary>
            public override WorkflowTaskResult[] GetCurrentWorkflowTasks(string serviceID, string workflowTrackingID)
            {
                List<WorkflowTaskResult> tasks = new List<WorkflowTaskResult>();
                foreach (string id in GetCurrentWorkflowTaskIDs(serviceID, workflowTrackingID))
                {
                    WorkflowTaskResult task = new WorkflowTaskResult();
                    task.WorkflowTaskID = id;
                    task.ComponentName = GetItem(serviceID, id).ComponentName;
                    tasks.Add(task);
                }
                return tasks.ToArray();
            }

            /// <summary>
            /// Takes an item at most once, at its first due trigger (one that is unprocessed and
            /// whose time is before now). The count check stops new items once maxNumber is
            /// reached: with maxNumber 1 and two due items, only one ID comes back.
            /// </summary>
            public override string[] GetTriggerItemIds(string serviceID, int maxNumber)
            {
                List<string> ids = new List<string>();
                lock (Items)
                    foreach (WorkQueueItem item in Items.Values)
                        if (item.Triggers != null && ids.Count < maxNumber)
                            foreach (WorkQueueTrigger trigger in item.Triggers)
                                if (!trigger.Processed && trigger.TriggerTime < DateTime.Now)
                                {
                                    ids.Add(item.WorkflowTaskID);
                                    break;
                                }
                return ids.ToArray();
            }

            /// <summary>
            /// Removes only the tasks of the given workflow and leaves other workflows' items in
            /// place.
            /// </summary>
            public override void ClearWorkflow(string serviceID, string workflowTrackingID)
            {
                foreach (string id in GetCurrentWorkflowTaskIDs(serviceID, workflowTrackingID))
                    RemoveWorkQueueItem(serviceID, id);
            }

            /// <summary>
            /// No properties are required, and any properties given are ignored.
            /// </summary>
            public override PropertyRequirement[] RequiredProperties { get { return new PropertyRequirement[0]; } }
            public override void SetProperties(IData properties) { }
        }

        /// <summary>The status service a caller configures: statuses held in memory.</summary>
        public class MemoryStatusService : IStatusService
        {
            /// <summary>
            /// Keyed by tracking ID and static, so the fresh MemoryStatusService created in the
            /// escalation test reads what the engine stored. Store replaces a whole status, Add
            /// appends to an existing one, and Retrieve's dictionary indexer throws
            /// KeyNotFoundException for an unknown ID.
            /// </summary>
            public static readonly Dictionary<string, WorkStatus> Statuses = new Dictionary<string, WorkStatus>();

            public void Store(WorkStatus item) { lock (Statuses) Statuses[item.WorkflowTrackingID] = item; }
            public void Add(string workflowTrackingID, WorkStatusItem item) { lock (Statuses) Statuses[workflowTrackingID].Add(item); }
            public bool Exists(string workflowTrackingID) { lock (Statuses) return Statuses.ContainsKey(workflowTrackingID); }
            public WorkStatus Retrieve(string id) { lock (Statuses) return Statuses[id]; }
            public PropertyRequirement[] RequiredProperties { get { return new PropertyRequirement[0]; } }
            public void SetProperties(IData properties) { }
        }

        /// <summary>A human task: remembers who it was given to; the reply's path decides how the workflow goes on.</summary>
        private class ApprovalTask : AbstractWorkflowComponent
        {
            public ApprovalTask() : base("ApprovalService")
            {
            }

            public override string[] GetConnectionPaths() { return new string[] { "approved", "rejected" }; }

            /// <summary>
            /// Writing "assignedTo" here lets a test check that the task's start data reached the
            /// queue item.
            /// </summary>
            public override void Start(string taskID, string workflowID, IData data)
            {
                data["assignedTo"] = "clerk";
            }

            /// <summary>
            /// The reply's path becomes "decision", the model's declared output.
            /// </summary>
            public override void Finish(string taskID, string workflowID, IData data, string path)
            {
                data["decision"] = path;
            }

            public override DataDefinition[] GetAddedData(string path) { return new DataDefinition[0]; }

            protected override InvalidReason[] RunValidation() { return InvalidReason.EmptyInvalidReasons; }
        }

        /// <summary>A task that expires at once: its timeout path is taken by the timeout processing.</summary>
        private class ExpiringTask : ApprovalTask, ITimeoutWorkflowComponent
        {
            public string TimeoutPathName { get { return "rejected"; } }

            /// <summary>
            /// The due time is already one second past, so the next ProcessTimeoutsAndEscalations
            /// finds it due. The task ID is recorded so the test can check that the timeout was
            /// asked for this task.
            /// </summary>
            public DateTime GetTimeoutDateTime(string taskID, string workflowID, IData data)
            {
                data["timedTask"] = taskID;
                return DateTime.Now.AddSeconds(-1);
            }

            public void HandleTimeout(string taskID, string workflowTrackingID, IData data)
            {
                // The test expects "expired" rather than the "rejected" path name to end up in
                // "decision".
                data["decision"] = "expired";
            }
        }

        /// <summary>A task with one escalation (sequence 101) that is due at once; it records its status.</summary>
        private class EscalatingTask : ApprovalTask, IEscalationWorkflowComponent, IStatusWorkflowComponent
        {
            public void HandleEscalation(string taskID, string workflowID, IData data, int level) { }

            public EscalationReturnStructure[] GetEscalationDateTimes(string taskID, string workflowID, IData data)
            {
                // One escalation with sequence number 101, due one second ago, so the first
                // processing pass escalates it.
                return new EscalationReturnStructure[] { new EscalationReturnStructure(101, DateTime.Now.AddSeconds(-1)) };
            }

            /// <summary>
            /// A fixed description for each status event.
            /// </summary>
            public string GetStatusDescriptionForStart(string taskID, string workflowID, IData data) { return "started"; }
            public string GetStatusDescriptionForEscalation(string taskID, string workflowID, IData data, int escalationNumber) { return "escalated"; }
            public string GetStatusDescriptionForTimeout(string taskID, string workflowID, IData data) { return "timed out"; }
            public string GetStatusDescriptionForFinish(string taskID, string workflowID, IData data) { return "finished"; }
        }

        private WorkflowProject project;
        private WorkflowExecutionEngine engine;

        [TestFixtureSetUp]
        public void Configure()
        {
            // workflow.config beside the program names the queue and status services
            WorkflowRuntimeProperties props = new WorkflowRuntimeProperties();
            props.InternalContextStorageServiceTypeName = typeof(MemoryWorkQueue).FullName;
            props.StatusServiceTypeName = typeof(MemoryStatusService).FullName;
            // The config is written only when missing, so an existing workflow.config beside the
            // program is kept as it is. It is written before the factories are set up.
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, WorkflowRuntimeProperties.FILE_NAME);
            if (!File.Exists(file))
                using (FileStream stream = new FileStream(file, FileMode.Create))
                    new XmlSerializer(typeof(WorkflowRuntimeProperties)).Serialize(stream, props);
            WorkQueueFactory.Setup(new OrchestrationData());
            WorkStatusServiceFactory.Setup(new OrchestrationData());
        }

        /// <summary>A saved workflow project: start -> the task -> end on "approved" or "rejected".</summary>
        private void SetUp(ApprovalTask task)
        {
            ModelTestSupport.NewProcessProject("Init");
            DirectoryInfo folder = ModelTestSupport.NewFolder("workflow");
            project = new WorkflowProject(new FileInfo(Path.Combine(folder.FullName, "Approvals.Harmony")));
            WorkflowModel model = new WorkflowModel();
            project.SetModelData(model, project.ProjectSetupData.Models[0]);
            model.ValidationSuspend();
            // "amount" is declared as long, so the tests pass values such as 250L.
            model.InputData.Add(new DataDefinition("amount", typeof(long)));
            model.OutputData.Add(new DataDefinition("decision", typeof(string)));
            StartComponent start = new StartComponent();
            EndComponent end = new EndComponent();
            model.AddComponent(start);
            model.AddComponent(task);
            model.AddComponent(end);
            model.AddComponentLink(new ComponentLink(start, task));
            model.AddComponentLink(new ComponentLink(task, end, "approved"));
            model.AddComponentLink(new ComponentLink(task, end, "rejected"));
            model.ValidationResume();
            // The deployment info names the same in-memory services as workflow.config.
            WorkflowDeploymentInfo info = (WorkflowDeploymentInfo)project.DeploymentInfoObject;
            info.WorkQueueServiceName = typeof(MemoryWorkQueue).FullName;
            info.WorkStatusServiceName = typeof(MemoryStatusService).FullName;
            project.Save();
            engine = new WorkflowExecutionEngine(project);
        }

        [TearDown]
        public void TearDown()
        {
            CurrentProjectHolder.GetInstance().Project = null;
        }

        private static WorkQueueItem WaitingTask(string trackingId)
        {
            // The memory queue ignores serviceID, so null is enough here.
            string[] ids = WorkQueueFactory.GetQueue().GetCurrentWorkflowTaskIDs(null, trackingId);
            Assert.AreEqual(1, ids.Length, "one task waits");
            return WorkQueueFactory.GetQueue().GetItem(null, ids[0]);
        }

        /// <summary>Waits up to 10 seconds for the workflow to leave its tasks; gives how many still wait.</summary>
        private static int TasksLeft(string trackingId)
        {
            // At most 100 sleeps of 100 ms each (10 s), stopping as soon as no task waits. The
            // final count is returned so a test can assert 0.
            for (int i = 0; i < 100 && WorkQueueFactory.GetQueue().GetCurrentWorkflowTaskIDs(null, trackingId).Length > 0; i++)
                Thread.Sleep(100);
            return WorkQueueFactory.GetQueue().GetCurrentWorkflowTaskIDs(null, trackingId).Length;
        }

        [Test]
        public void WorkflowWaitsAtTheTaskAndEndsWhenItIsAnswered()
        {
            SetUp(new ApprovalTask());
            string trackingId = engine.Start(ModelTestSupport.Data("amount", 250L));

            WorkQueueItem item = WaitingTask(trackingId);
            Assert.AreEqual("clerk", item.Data["assignedTo"]);

            // Answers the task along "approved", passing back the stored item's own data,
            // component and context.
            engine.ReturnFromWorkflow(item.WorkflowTaskID, trackingId, item.Data, item.Component, "approved", item.Context);

            Assert.AreEqual(0, TasksLeft(trackingId));
            // The queue item's data object is checked after the return and is expected to carry
            // the decision.
            Assert.AreEqual("approved", item.Data["decision"]);
        }

        [Test]
        public void WorkflowDeploymentIsServedAndStartsAWorkflow()
        {
            SetUp(new ApprovalTask());
            WorkflowDeploymentInfo info = (WorkflowDeploymentInfo)project.DeploymentInfoObject;
            info.ServiceName = "ApprovalStarter";
            info.MethodName = "Begin";
            info.URI = "http://localhost/approvals";
            DirectoryInfo site = ModelTestSupport.NewFolder("wfbuild");

            project.CreateDeploymentDirectory(site, false);

            // the server's installed product libraries go beside the deployment's
            AspNetHost web = ModelTestSupport.Serve(site);
            try
            {
                // Calls the .asmx named by ServiceName, with the namespace set to the URI and the
                // method Begin. The reply must hold a non-empty BeginResult.
                string reply = ModelTestSupport.CallSoap(web.BaseUrl + "/ApprovalStarter.asmx", "http://localhost/approvals", "Begin", "<amount>250</amount>");
                StringAssert.IsMatch("<BeginResult>[^<]+</BeginResult>", reply);
            }
            finally
            {
                web.Stop();
            }
        }

        [Test]
        public void ExpiredTaskIsTakenAlongItsTimeoutPath()
        {
            SetUp(new ExpiringTask());
            ModelTestSupport.PrepareMachine();
            string trackingId = engine.Start(ModelTestSupport.Data("amount", 5L));
            WorkQueueItem item = WaitingTask(trackingId);
            Assert.AreEqual(item.WorkflowTaskID, item.Data["timedTask"], "the timeout is asked for the task");

            // The timeout was already due when the task was queued, so this single pass is
            // expected to take the task along its timeout path.
            engine.ProcessTimeoutsAndEscalations();

            Assert.AreEqual(0, TasksLeft(trackingId));
            Assert.AreEqual("expired", item.Data["decision"]);
        }

        [Test]
        public void DueEscalationIsRecordedWithItsSequence()
        {
            SetUp(new EscalatingTask());
            ModelTestSupport.PrepareMachine();
            string trackingId = engine.Start(ModelTestSupport.Data("amount", 5L));
            WaitingTask(trackingId);

            engine.ProcessTimeoutsAndEscalations();

            // the escalation runs on the engine's worker; wait up to 10 seconds for its status
            WorkStatusItem escalation = null;
            for (int i = 0; i < 100 && escalation == null; i++)
            {
                Thread.Sleep(100);
                // The ?? covers a status that has no items yet.
                foreach (WorkStatusItem status in new MemoryStatusService().Retrieve(trackingId).StatusItems ?? new WorkStatusItem[0])
                    if (status.EventType == WorkStatusItem.ITEM_ESCALATED) escalation = status;
            }
            Assert.IsNotNull(escalation, "the escalation is recorded");
            Assert.AreEqual(101, escalation.EscalationSequenceNumber);
        }

        [Test]
        public void StartAndReturnAllIDsStartsThePrimaryModel()
        {
            SetUp(new ApprovalTask());
            TrackingIDProcessIDResultHolder ids = engine.StartAndReturnAllIDs(ModelTestSupport.Data("amount", 10L));

            // The tracking ID from the returned holder is enough to find the waiting task.
            Assert.IsNotNull(WaitingTask(ids.WorkflowTrackingID));
        }
    }
}
