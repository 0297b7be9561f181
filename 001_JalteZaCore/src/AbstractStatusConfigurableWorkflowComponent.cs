/*
 * Builds the status text a workflow step reports when it starts, escalates, times out or finishes.
 * The start, timeout and finish texts are merge templates filled from the step's `IData`. They are
 * created on first read with default text that includes the component's `Name`. Escalation text
 * comes from the escalation matched to the given level, with a timestamped fallback when none
 * matches. The stream overrides only delegate to the base class.
 */
using System;
using System.ComponentModel;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Framework;
using JalteZa.Core.PropertySheets;

namespace JalteZa.Core
{
    public abstract class AbstractStatusConfigurableWorkflowComponent :
        AbstractConfigurableWorkflowComponent,
        IStatusWorkflowComponent
    {
        /// <summary>
        /// Passes the default webservice name straight to the base constructor; nothing else is set
        /// up here.
        /// </summary>
        public AbstractStatusConfigurableWorkflowComponent(string defaultWebserviceName)
            : base(defaultWebserviceName)
        {
            
        }

        public override void WriteToStream(ObjectWriteStream info)
        {
            base.WriteToStream(info);
            
        }

        public override void ReadFromStream(ObjectReadStream info)
        {
            base.ReadFromStream(info);
            
        }

       
       


        #region IStatusWorkflowComponent Members

        public string GetStatusDescriptionForStart(string taskID, string workflowID, IData data)
        {
            return StartDescription.GetMergedData(data);
        }

        public string GetStatusDescriptionForEscalation(string taskID, string workflowID, IData data, int escalationNumber)
        {
            // A null result means no escalation matches this level, so the fallback text below is
            // used instead of a merged description.
            EscalationDataType escalation = FindEscalationByLevel(escalationNumber, taskID, workflowID, data);
            if (escalation != null)
            {
                return escalation.GetDescription(data);  
            }
            
            // Uses the local clock in long time format, so the text differs on every call.
            return "Trigger fired at " + DateTime.Now.ToLongTimeString();
        }

        public string GetStatusDescriptionForTimeout(string taskID, string workflowID, IData data)
        {
            return TimeoutDescription.GetMergedData(data);
        }

        public string GetStatusDescriptionForFinish(string taskID, string workflowID, IData data)
        {
            return FinishDescription.GetMergedData(data);
        }

        #endregion

        private AsciiMergeDataType _startDescription;
        [Category("Start Configuration")]
        public virtual AsciiMergeDataType StartDescription
        {
            get
            {
                // The default is built on first read, so it holds the `Name` value at that moment.
                // A later rename does not change an already created template.
                if (_startDescription == null)
                    _startDescription = new AsciiMergeDataType("Workflow Step Started " + Name);
                return _startDescription;
            }
            // Setting null makes the next read rebuild the default template.
            set { _startDescription = value; }
        }

        private AsciiMergeDataType _timeoutDescription;
        [Category("Timeout Configuration")]
        [PropertyIndex(2)]
        public virtual AsciiMergeDataType TimeoutDescription
        {
            get
            {
                if (_timeoutDescription == null)
                    _timeoutDescription = new AsciiMergeDataType("Workflow Step Timeout " + Name);
                return _timeoutDescription;
            }
            set { _timeoutDescription = value; }
        }

        private AsciiMergeDataType _finishDescription;
        [Category("Finish Configuration")]
        public virtual AsciiMergeDataType FinishDescription
        {
            get
            {
                if (_finishDescription == null)
                    _finishDescription = new AsciiMergeDataType("Workflow Step Finish " + Name);
                return _finishDescription;
            }
            set { _finishDescription = value; }
        }
    }
}
