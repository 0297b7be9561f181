/*
 * Holds a workflow step's configurable side behaviour: embedded models that run on start, finish,
 * timeout and each escalation, plus the timeout rule and the escalation list. At run time, Start,
 * Finish, HandleTimeout and HandleEscalation each run one embedded model on data built by
 * BuildData, which adds the task and tracking ids and any subclass extras. GetEscalationDateTimes
 * computes when escalations fire and rebuilds the shared _sequences map, which
 * FindEscalationByLevel and HandleEscalation then read and update. In design mode, property
 * getters resync each model's inputs with BuildDefinitions, so the models see the same variables
 * that BuildData supplies at run time. The settings persist through WriteToStream and
 * ReadFromStream, and validation checks every model and the timeout date.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Models.EmbeddedBrivoronModel;
using JalteZa.Core.Models.Workflow;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Core.Data.TypeEditors;

using JalteZa.Core.PropertySheets.Internals;
using JalteZa.Framework.Translation;


namespace JalteZa.Core
{
    /// <summary>
    /// The four configuration categories used by the properties below are merged into one "Event
    /// Configuration" page, which is shown after "Task Assignments".
    /// </summary>
    [PropertyPageOrder("Task Assignments", "Event Configuration")]
    [PropertyPageJoin("Event Configuration", new string[] { "Start Configuration", "Escalation Configuration", "Finish Configuration", "Timeout Configuration" })]
    public abstract class AbstractConfigurableWorkflowComponent : AbstractWorkflowComponent, IStorable, IEscalationWorkflowComponent, ITimeoutWorkflowComponent
    {
        // Variable names that BuildData and BuildDefinitions inject into sub-model data.
        // FINISH_PATH_NAME is added only for the finish model and carries the path the step
        // finished on.
        private static string FINISH_PATH_NAME = "WorkflowResultingPath";
        private static string WORKFLOW_TRACKING_ID_NAME = "workflowTrackingId";
        private static string WORKFLOW_TASK_ID_NAME = "workflowTaskId";

        #region Data

        protected EmbeddedBrivoronModelDataType _startModel;
        private EmbeddedBrivoronModelDataType _finishModel;
        private EmbeddedBrivoronModelDataType _timeoutModel;
        private string timeoutDate;
        private BusinessTimeSpan _timeSpan;
        private EscalationDataType[] _escalationStructure;
        // Maps each escalation to a number that HandleEscalation later looks up.
        // GetEscalationDateTimes fills it with 1-based positions, and HandleEscalation overwrites
        // a schedule escalation's entry with the queue trigger's Sequence. GetEscalationDateTimes
        // replaces the whole map, so entries written by HandleEscalation last only until its next
        // call.
        private Dictionary<EscalationDataType, int> _sequences = new Dictionary<EscalationDataType, int>();
        private TimeoutTypeEnum timeoutType = TimeoutTypeEnum.TimeSpan;

       
        public AbstractConfigurableWorkflowComponent(string defaultWebserviceName) : base(defaultWebserviceName)
        {
            // The default timeout is a business time span of 30 minutes. ReadFromStream overwrites
            // it with whatever was stored.
            _timeSpan = new BusinessTimeSpan(new TimeSpan(0, 0, 30, 0));
        }

        #endregion Data

        #region Helper Connectors

        #region Storable Members

        public override void WriteToStream(ObjectWriteStream info)
        {
            base.WriteToStream(info);
            // Escalations still marked -1 get a unique ID before the array is written. Each
            // FindNextSeqenceNumber call sees the IDs assigned earlier in this loop, so two new
            // escalations never share an ID. The loop reads the field directly and skips it when
            // _escalationStructure is null.
            foreach (EscalationDataType type in _escalationStructure ?? new EscalationDataType[0])
            {
                if (type.SequenceID == -1)
                {
                    type.SequenceID = FindNextSeqenceNumber();
                }
            }
            // The key names here must match the keys read in ReadFromStream. "timeoutTime" holds
            // the business time span, not a clock time.
            info.AddValue("timeoutModel", _timeoutModel);
            info.AddValue("timeoutTime", _timeSpan);
            info.AddValue("startModel", _startModel);
            info.AddValue("finishModel", _finishModel);
            info.AddValue("escalationStructure", _escalationStructure);
            info.AddValue("timeoutDate", timeoutDate);
            info.AddValue("timeoutType", timeoutType);
        }

        public override void ReadFromStream(ObjectReadStream info)
        {
            base.ReadFromStream(info);
            this._timeoutModel = (EmbeddedBrivoronModelDataType)info.GetValue("timeoutModel", typeof(EmbeddedBrivoronModelDataType));
            this._timeSpan = (BusinessTimeSpan)info.GetValue("timeoutTime", typeof(BusinessTimeSpan));
            this._startModel = (EmbeddedBrivoronModelDataType)info.GetValue("startModel", typeof(EmbeddedBrivoronModelDataType));
            this._finishModel = (EmbeddedBrivoronModelDataType)info.GetValue("finishModel", typeof(EmbeddedBrivoronModelDataType));
            this._escalationStructure = (EscalationDataType[])info.GetValue("escalationStructure", typeof(EscalationDataType[]));
            // A stream lacking "timeoutDate" leaves the field at its current value. A stream
            // lacking "timeoutType" infers the mode: a non-empty timeoutDate selects Date,
            // otherwise TimeSpan.
            if (info.ContainsValue("timeoutDate")) this.timeoutDate = info.GetString("timeoutDate");
            if (info.ContainsValue("timeoutType")) this.timeoutType = info.GetValue<TimeoutTypeEnum>("timeoutType");
            else this.timeoutType = (string.IsNullOrEmpty(timeoutDate)) ? TimeoutTypeEnum.TimeSpan : TimeoutTypeEnum.Date;
        }

        // Returns the lowest number from 100 upward that no entry in _escalationStructure uses as
        // a SequenceID. For example, with IDs 100 and 101 taken it returns 102, and with 100 and
        // 102 taken it returns 101. Numbers above 99 are the ones FindEscalationByLevel treats as
        // sequence IDs rather than positions.
        private int FindNextSeqenceNumber()
        {
            int sequence = 99;
            while (true)
            {
                sequence++;
                bool found = false;
                foreach (EscalationDataType type in _escalationStructure)
                {
                    if (type.SequenceID == sequence)
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    break;
                }
            }
            return sequence;
        }

        // A level above 99 is matched directly against SequenceID. A lower level is treated as a
        // 1-based position: the map is first rebuilt by GetEscalationDateTimes, which can throw
        // when a date variable is missing. For example, for escalations A (time span), B (schedule
        // with no next slot) and C (date), A gets 1 and C gets 2, so level 2 returns C. Returns
        // null when nothing matches.
        protected EscalationDataType FindEscalationByLevel(int level, string taskID, string trackingID, IData data)
        {
            if (level > 99)
            {
                foreach (EscalationDataType edt in this.Escalations)
                {
                    if (edt.SequenceID == level) return edt;
                }
            }
            else
            {
                GetEscalationDateTimes(taskID, trackingID, data);
                foreach (EscalationDataType edt in this._sequences.Keys)
                {
                    if (this._sequences[edt] == level) return edt;
                }
            }
            return null;
        }

        #endregion Storable Members

        #region IWorkflowComponent Members

        #endregion IWorkflowComponent Members

        #region IMultiPathComponent Members


        // Adds the fixed timeout path after the base class's paths, so a workflow can route the
        // "timed out" outcome. When the base returns null, only the timeout path is returned.
        public override string[] GetConnectionPaths()
        {
            var list = new List<string>();
            string[] paths = base.GetConnectionPaths();
            if (paths != null)
            {
                list.AddRange(paths);
            }
            list.Add(this.TimeoutPathName);
            return list.ToArray();
        }

        #endregion IMultiPathComponent Members

        #region IEscalationWorkflowComponent Members

        // Runs the matching escalation's model, then decides whether it recurs. A schedule
        // escalation with a next slot queues a new ESCALATION trigger under the project's service
        // id, keyed by the escalation's SequenceID. Its map entry then becomes the trigger's
        // Sequence. Any other escalation, or a schedule with no further slot, is removed from
        // _sequences. workflowID is passed as the tracking id.
        public virtual void HandleEscalation(string taskID, string workflowID, IData data, int level)
        {
            EscalationDataType escalation = FindEscalationByLevel(level, taskID, workflowID, data);

            if (escalation == null)
            {
                log.LogWarn(this, "Could not find escalation at level " + level);
                return;
            }
            log.LogInfo(this, "Processing escalation no: " + level);
            escalation.BrivoronModel.Run(BuildData(data, taskID, workflowID));

            if (escalation.Type == EscalationKind.Schedule)
            {
                DateTime? time = escalation.Schedule.GetNextScheduledSlot();
                log.LogInfo(this, "Trying to see if we need to set up another esclation... " + level);
                
                if (time != null)
                {
                    log.LogInfo(this, "Setting up another escalation... " + level + "/" + time.Value.ToLongTimeString());
                    WorkQueueTrigger trigger = new WorkQueueTrigger(time.Value, WorkQueueTriggerType.ESCALATION, escalation.SequenceID);
                    WorkQueueFactory.GetQueue().AddTrigger(
                        CurrentProjectHolder.GetInstance().Project.ProjectSetupData.ServiceId, 
                        taskID, trigger);
                    _sequences[escalation] = trigger.Sequence;
                }
                else
                {
                    _sequences.Remove(escalation);
                }
            }
            else
            {
                _sequences.Remove(escalation);
            }
        }

        // Returns one entry per escalation that has a due time, tagged with its SequenceID, and
        // records the same order in _sequences as 1-based positions. A time-span escalation is
        // measured from the current time. A date escalation reads a DateTime variable from data. A
        // schedule escalation appears only when it has a next slot, so positions skip nothing and
        // can differ from array indexes.
        public virtual EscalationReturnStructure[] GetEscalationDateTimes(
            string taskID,
            string workflowID,
            IData data)
        {
            if (Escalations != null)
            {
                _sequences = new Dictionary<EscalationDataType, int>();
                List<EscalationReturnStructure> list = new List<EscalationReturnStructure>();
                int sequenceNo = 0;
                foreach (EscalationDataType escalation in this.Escalations)
                {
                    if (escalation.Type == EscalationKind.BusinessTimeSpan)
                    {
                        list.Add(new EscalationReturnStructure(
                            escalation.SequenceID,
                            escalation.EscalationTimeSpan.ProcessDateTimeFrom(DateTime.Now)));
                        sequenceNo++;
                        _sequences[escalation] = sequenceNo;
                    }
                    else if (escalation.Type == EscalationKind.DateTime)
                    {
                        // A missing date variable is logged when error logging is enabled and then
                        // thrown, which aborts the whole calculation rather than skipping this
                        // escalation.
                        if (!data.Exists(escalation.EscalationDate))
                        {
                            Exception ex = new Exception(string.Format(Translate.This(
                                "Escalation Date Variable '{0}' doesn't exist"), escalation.EscalationDate));
                            if (this.IsErrorEnabled) LogError(data, ex);
                            throw ex;
                        }

                        list.Add(new EscalationReturnStructure(
                            escalation.SequenceID,
                            (DateTime)data[escalation.EscalationDate, typeof(DateTime)]));
                        sequenceNo++;
                        _sequences[escalation] = sequenceNo;
                    }
                    else
                    {
                        DateTime? time = escalation.Schedule.GetNextScheduledSlot();
                        if (time != null)
                        {
                            list.Add(new EscalationReturnStructure(escalation.SequenceID, time.Value));
                            sequenceNo++;
                            _sequences[escalation] = sequenceNo;
                        }
                    }
                }
                return list.ToArray();
            }
            else return null;
        }

        #endregion IEscalationWorkflowComponent Members

        #region ITimeoutWorkflowComponent Members

        // The timeout model receives the same augmented data as the other models, with no extra
        // outcome variable.
        public virtual void HandleTimeout(string taskID, string workflowID, IData data)
        {
            TimeoutProcess.Run(BuildData(data, taskID, workflowID));
        }

        #endregion ITimeoutWorkflowComponent Members

        #region Properties

        [System.ComponentModel.Category("Settings")]
        public string TimeoutPathName
        {
            get { return "timed out"; }
        }

        // In Date mode the value comes from the workflow variable named by TimeoutDate, converted
        // to DateTime. Otherwise the business time span is added to the current time, 30 minutes
        // by default.
        public DateTime GetTimeoutDateTime(string taskID, string workflowID, IData data)
        {
            if (this.timeoutType == TimeoutTypeEnum.Date)
            {
                return (DateTime)data[this.TimeoutDate, typeof(DateTime)];
            }
            else
            {
                return _timeSpan.ProcessDateTimeFrom(System.DateTime.Now);
            }
        }


        #endregion Properties

        #endregion Helper Connectors

        #region Helper Connectors

        #region IProcess Members

        public override void Start(string taskID, string workflowID, IData data)
        {
            StartProcess.Run(BuildData(data, taskID, workflowID));
        }

        // The chosen path is written into the built data under FINISH_PATH_NAME before the finish
        // model runs. That is why the FinishProcess getter adds this variable to the model's
        // inputs.
        public override void Finish(string taskID, string workflowID, IData data, string path)
        {
            IData usedData = BuildData(data, taskID, workflowID);
            // save result
            usedData[FINISH_PATH_NAME] = path;
            FinishProcess.Run(usedData);
        }

        #endregion IProcess Members
        #region Properties

        [Category("Start Configuration")]
        public virtual EmbeddedBrivoronModelDataType StartProcess
        {
            // The model is created lazily with the current definitions, and only when a project is
            // open; outside one, the first access throws. In design mode every read resyncs the
            // inputs, so variables added to the workflow later appear in the model.
            get
            {
                if (_startModel == null)
                {
                    if (CurrentProjectHolder.GetInstance().Project != null)
                    {
                        _startModel = new EmbeddedBrivoronModelDataType(
                            BuildDefinitions(), null);
                    }
                    else
                    {
                        throw new Exception(Translate.This("You cannot create an embedded model unless you are in the tool"));
                    }
                }
                if (DesignMode.IsInDesignMode) _startModel.SyncInputData(BuildDefinitions());
                return _startModel;
            }
            set
            {
                _startModel = value;
            }
        }

        [Category("Finish Configuration")]
        public virtual EmbeddedBrivoronModelDataType FinishProcess
        {
            get
            {
                if (_finishModel == null)
                {
                    if (CurrentProjectHolder.GetInstance().Project != null)
                    {
                        _finishModel = new EmbeddedBrivoronModelDataType(
                            BuildDefinitions(), null);
                    } else
                    {
                        throw new Exception(Translate.This("You cannot create an embedded model unless you are in the tool"));
                    }
                }
                // Design-mode sync adds the finish-path variable on top of the common definitions,
                // matching what Finish puts into the data.
                if (DesignMode.IsInDesignMode)
                {
                    DataDefinition[] defs = BuildDefinitions();
                    List<DataDefinition> newDefs = new List<DataDefinition>();
                    if (defs != null) newDefs.AddRange(defs);
                    newDefs.Add(new DataDefinition(FINISH_PATH_NAME, typeof(string)));
                    _finishModel.SyncInputData(newDefs.ToArray());
                }
                return _finishModel;
            }
            set
            {
                _finishModel = value;
            }
        }

        [PropertyIndex(3)]
        [Category("Timeout Configuration")]
        public virtual EmbeddedBrivoronModelDataType TimeoutProcess
        {
            get
            {
                if (_timeoutModel == null)
                {
                    if (CurrentProjectHolder.GetInstance().Project != null)
                    {
                        _timeoutModel = new EmbeddedBrivoronModelDataType(
                            BuildDefinitions(), null);
                    }
                    else
                    {
                        throw new Exception(Translate.This("You cannot create an embedded model unless you are in the tool"));
                    }
                }
                if (DesignMode.IsInDesignMode) _timeoutModel.SyncInputData(BuildDefinitions());
                return _timeoutModel;
            }
            set
            {
                _timeoutModel = value;
            }
        }

        public enum TimeoutTypeEnum
        {
            TimeSpan,
            Date
        }

        [Category("Timeout Configuration")]
        [PropertyIndex(0)]
        [PropertyEditor(typeof(RadioButtonGroup), 
            FlowDirection.LeftToRight)]
        public TimeoutTypeEnum TimeoutType
        {
            get { return timeoutType; }
            // Each setter calls IsValid(true) so the validation state updates right away. For
            // example, switching to Date mode with no variable chosen produces the "timeout date
            // must be supplied" reason.
            set { timeoutType = value;
                this.IsValid(true);
            }
        }

        // Shares index 1 with TimeoutTimeSpan; the HideIfValueIs attributes show only the one that
        // fits the selected TimeoutType.
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [PropertyIndex(1)]
        [HideIfValueIs("TimeoutType", TimeoutTypeEnum.TimeSpan)]
        [Category("Timeout Configuration")]
        [VariableType(typeof(DateTime), false, false)]
        public virtual string TimeoutDate
        {
            get { return timeoutDate; }
            set { timeoutDate = value;
                this.IsValid(true);
            }
        }

        [HideIfValueIs("TimeoutType", TimeoutTypeEnum.Date)]
        [Category("Timeout Configuration")]
        [PropertyIndex(1)]
        public virtual BusinessTimeSpan TimeoutTimeSpan
        {
            get
            {
                return _timeSpan;
            }
            set
            {
                _timeSpan = value;
                this.IsValid(true);
            }
        }

        [Category("Escalation Configuration")]
        [PropertyEditor(typeof(EscalationDataTypeCollectionEditor))]
        public virtual EscalationDataType[] Escalations
        {
            // A null array is replaced by a stored empty array, so this getter does not return
            // null. In design mode each escalation's model is resynced and the array is sorted in
            // place, which changes the order that GetEscalationDateTimes numbers positions in.
            get
            {
                if (_escalationStructure == null)
                {
                    _escalationStructure = new EscalationDataType[0];
                    return _escalationStructure;
                }
                else
                {
                    if (DesignMode.IsInDesignMode)
                    {
                        DataDefinition[] defs = BuildDefinitions();
                        foreach (EscalationDataType t in _escalationStructure)
                        {
                            t.BrivoronModel.SyncInputData(defs);
                        }
                        Array.Sort(_escalationStructure);
                    }
                    return _escalationStructure;
                }
            }
            set
            {
                _escalationStructure = value;
            }
        }


        #endregion Properties

        // Collection editor for the escalation list. Before an escalation's panel opens, it syncs
        // that escalation's model with the owning component's definitions, so the panel shows
        // current variables.
        class EscalationDataTypeCollectionEditor : InPlaceCollectionEditor
        {
            public EscalationDataTypeCollectionEditor() : base()
            {
                this.elementTypes = new Type[] { typeof(EscalationDataType) };
            }

            protected override void BringUpEditPanel()
            {
                EscalationDataType type = (EscalationDataType)GetCurrentObject();
                type.BrivoronModel.SyncInputData(
                    (Instance as AbstractConfigurableWorkflowComponent).
                    BuildDefinitions());
                base.BringUpEditPanel();
            }
        }

        // Needs an open project, since it reads the project's setup data directly. Order of the
        // result: the component's own definitions, then subclass extras, then the task id and
        // tracking id variables that BuildData supplies at run time.
        protected DataDefinition[] BuildDefinitions()
        {
            DataDefinition[] appData =
                DataUtilities.GetDataDefinitionsForComponent(
                this, CurrentProjectHolder.GetInstance().Project.ProjectSetupData, false, false);
            List<DataDefinition> list = new List<DataDefinition>(appData);
            DataDefinition[] extra = GetAdditionalDataDefinitions();
            if (extra != null) list.AddRange(extra);
            list.Add(new DataDefinition(WORKFLOW_TASK_ID_NAME, typeof(string)));
            list.Add(new DataDefinition(WORKFLOW_TRACKING_ID_NAME, typeof(string)));
            return list.ToArray();
        }

        // The ids and subclass extras are added to the result of Clone(false) rather than to
        // formerData, and that result is what the sub-model runs on.
        protected IData BuildData(IData formerData, string workflowTaskId, string workflowTrackingId)
        {
            IData usedData = formerData.Clone(false);
            usedData.Add(WORKFLOW_TASK_ID_NAME, workflowTaskId);
            usedData.Add(WORKFLOW_TRACKING_ID_NAME, workflowTrackingId);

            AddAdditionalDataForSubModel(
                usedData,
                workflowTaskId,
                workflowTrackingId);
            return usedData;
        }


        // Hooks for subclasses. Definitions returned here should match the values added in
        // AddAdditionalDataForSubModel, so design-time inputs line up with run-time data.
        protected virtual DataDefinition[] GetAdditionalDataDefinitions()
        {
            return DataDefinition.EmptyDataDefinitions;
        }

        protected virtual void AddAdditionalDataForSubModel(IData data, string workflowTaskId, string workflowTrackingId)
        {
        }

        // Reading StartProcess, TimeoutProcess and FinishProcess here can create the models
        // lazily, which throws when no project is open. Invalid escalations add one reason in
        // total, however many fail.
        protected override void InternalWorkflowComponentValidation(InvalidReasonsList list)
        {
            base.InternalWorkflowComponentValidation(list);
            ValidateEmbeddedModel(list, this.StartProcess,"StartProcess");
            ValidateEmbeddedModel(list, this.TimeoutProcess, "TimeoutProcess");
            ValidateEmbeddedModel(list, this.FinishProcess, "FinishProcess");
            foreach (EscalationDataType e in this.Escalations)
            {
                if (!e.IsValid(true))
                {
                    list.Add(new InvalidReasonTranslated(this,
                        "An escalation is not valid", new string[] { "Escalations" }));
                    break;
                }
            }
            if (this.timeoutType == TimeoutTypeEnum.Date)
            {
                if (string.IsNullOrEmpty(this.timeoutDate))
                {
                    list.Add(new InvalidReasonTranslated(
                        this, "The timeout date must be supplied", new string[] {"TimeoutDate"}));
                }
            }
        }

        // A model that fails validation is reported as an error when it returns invalid reasons,
        // and otherwise as a warning. The property name is passed so the message points at that
        // property.
        private void ValidateEmbeddedModel(InvalidReasonsList list, 
            EmbeddedBrivoronModelDataType model, string name)
        {
            if (model.IsValid(true)) return;
            InvalidReason[] internalReasons = model.GetInvalidReasons(true);
            string infixName = CamelCaseSpliter.SplitCamelCaseString(name);
            if (internalReasons != null && internalReasons.Length > 0)
            {
                list.Add(
                    new InvalidReason(this, infixName + " " + Translate.This("has errors"), new string[] {name}));
            }
            else
            {
                list.Add(
                    new InvalidReason(this, infixName + " " + Translate.This("has warnings"), 
                        BreakLevel.Warning, new string[] { name }));
            }
        }

        #endregion Helper Connectors
    }
}
