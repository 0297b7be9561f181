/*
 * Holds one escalation rule for a workflow step. It stores the kind, a business time span, a date
 * variable name, a schedule, an embedded brivoron model and a merge description. Instances are
 * persisted through named stream keys. Reads check most keys with `ContainsValue` and keep field
 * defaults for absent ones. Sorting compares only the time spans. Validation checks the setting
 * that belongs to the current kind, plus the model. Two editor classes supply merge fields and
 * `DateTime` variables from the model's input definitions to the property sheet.
 */
using System;
using System.Drawing.Design;
using System.Collections.Generic;
using System.ComponentModel;
using JalteZa.Core.Models.EmbeddedBrivoronModel;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Framework;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework.Translation;

namespace JalteZa.Core
{
    /// <summary>
    /// Escalation settings for one workflow step: the kind picks which of time span, date variable
    /// or schedule applies, with a brivoron rule and a merge text alongside.
    /// </summary>
    public class EscalationDataType : AbstractValidationObject, IComparable, IStorable
    {
        /// <summary>
        /// Stays -1 unless it is set or a stream carries a "sequence" value.
        /// </summary>
        private int sequenceID = -1;
        /// <summary>
        /// A fresh instance is treated as a time span escalation by `ToString` and `RunValidation`.
        /// </summary>
        private EscalationKind type = EscalationKind.BusinessTimeSpan;
        private EmbeddedBrivoronModelDataType model;
        /// <summary>
        /// Initialised so that `ToString` and `CompareTo` have a time span to use before one is
        /// read or set.
        /// </summary>
        private BusinessTimeSpan timeSpan = new BusinessTimeSpan();
        private ScheduleDataType schedule;
        private string escalationDate;
        private AsciiMergeDataType _escalationDescription;

        public void WriteToStream(ObjectWriteStream stream)
        {
            // Writes the raw field, so a model is stored only if it was assigned or created
            // through the `BrivoronModel` getter. `Description` goes through its getter and so
            // always writes a template.
            stream.AddValue("model", model);
            stream.AddValue("description", Description);

            // These key names must match those read in `ReadFromStream`.
            stream.AddValue("timespan", EscalationTimeSpan);
            stream.AddValue("escalationDate", escalationDate);
            stream.AddValue("type", type);
            stream.AddValue("schedule", schedule);

            stream.AddValue("sequence", sequenceID);
        }

        public void ReadFromStream(ObjectReadStream stream)
        {
            // Assigned without a `ContainsValue` check. A null coming back here is replaced with a
            // default by the `BrivoronModel` and `Description` getters on their next read.
            model = (EmbeddedBrivoronModelDataType)stream.GetValue("model", typeof(EmbeddedBrivoronModelDataType)); //Might not be there
            Description = (AsciiMergeDataType)stream.GetValue("description", typeof(AsciiMergeDataType)); //Might not be there
            EscalationTimeSpan = (BusinessTimeSpan)stream.GetValue("timespan", typeof(BusinessTimeSpan));
            // Guarded keys keep their field defaults when absent. For example, a stream without
            // "type" leaves the kind as `BusinessTimeSpan`.
            if (stream.ContainsValue("escalationDate")) escalationDate = stream.GetString("escalationDate");
            if (stream.ContainsValue("type")) type = (EscalationKind)stream.GetValue("type", typeof(EscalationKind));
            if (stream.ContainsValue("schedule")) schedule = (ScheduleDataType)stream.GetValue("schedule", typeof(ScheduleDataType));
            if (stream.ContainsValue("sequence")) sequenceID = stream.GetInt32("sequence");
        }

        [Browsable(false)]
        public int SequenceID
        {
            get
            {
                return sequenceID;
            }
            set
            {
                sequenceID = value;
            }
        }

        [PropertyIndex(2)]
        public EmbeddedBrivoronModelDataType BrivoronModel
        {
            get
            {
                if (model == null)
                {
                    model = new EmbeddedBrivoronModelDataType(null, null);
                }
                return model;
            }
            set { model = value; }
        }

        /// <summary>
        /// Index 0 puts the kind first in the sheet. The `HideIfValueIsNot` attributes on
        /// `Schedule`, `EscalationDate` and `EscalationTimeSpan` then show only the setting that
        /// matches the chosen kind.
        /// </summary>
        [PropertyEditor(typeof(RadioButtonGroup))]
        [PropertyIndex(0)]
        public EscalationKind Type
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// Option to allow users to schedule an escalation on a period of time.
        /// </summary>
        [HideIfValueIsNot("Type", EscalationKind.Schedule)]
        [PropertyIndex(1)]
        [Editor(typeof(ScheduleTypeEditor), typeof(UITypeEditor))]
        public ScheduleDataType Schedule
        {
            get { return schedule; }
            set { schedule = value; }
        }

        /// <summary>
        /// Holds a variable name, not a date; the editor offers only DateTime variables from the
        /// brivoron model input.
        /// </summary>
        [PropertyIndex(1)]
        [HideIfValueIsNot("Type", EscalationKind.DateTime)]
        [Editor(typeof(EscalationDateVariableTypeEditor), typeof(UITypeEditor))]
        public string EscalationDate
        {
            get { return escalationDate; }
            set { escalationDate = value; }
        }

        /// <summary>
        /// The time span.
        /// </summary>
        [PropertyIndex(1)]
        [HideIfValueIsNot("Type", EscalationKind.BusinessTimeSpan)]
        public BusinessTimeSpan EscalationTimeSpan
        {
            get { return timeSpan; }
            set { timeSpan = value; }
        }

        /// <summary>
        /// The text descritpion.
        /// </summary>
        [Editor(typeof(EscalationAsciiEditor), typeof(UITypeEditor))]
        [PropertyIndex(3)]
        public AsciiMergeDataType Description
        {
            get {
                // Unlike the step templates, this default text has no name appended.
                if (_escalationDescription == null)
                    _escalationDescription = new AsciiMergeDataType("Workflow Step Escalation ");
                return _escalationDescription;
                
            }
            set { _escalationDescription = value; }
        }

        public string GetDescription(IData data)
        {
            // Uses the getter, so a default template is merged even if none was configured.
            return Description.GetMergedData(data);

        }

        public override string ToString()
        {
            // Text depends on the kind. A `DateTime` kind with variable "DueDate" yields the
            // translated "Date Variable" followed by " : DueDate". Any kind other than
            // `BusinessTimeSpan` or `DateTime` falls to "Scheduled".
            if (Type == EscalationKind.BusinessTimeSpan)
            {
                return timeSpan.ToString();
            }
            else if (Type == EscalationKind.DateTime)
            {
                if (string.IsNullOrEmpty(escalationDate))
                    return "(" + Translate.This("Empty EscalationDate") + ")";
                return Translate.This("Date Variable") + " : " + escalationDate;
            }
            else
            {
                return Translate.This("Scheduled");
            }
        }

        #region IComparable Members

        public int CompareTo(object obj)
        {

            if (obj is EscalationDataType)
            {
                // Only time spans are compared, whatever the kind. A `DateTime` or `Schedule`
                // escalation therefore sorts by its time span value. With 1 hour against 2 hours
                // the result is negative.
                return this.EscalationTimeSpan.TimeSpan.CompareTo((obj as EscalationDataType).EscalationTimeSpan.TimeSpan);
            }
            else
            {
                // Any object that is not an escalation compares as equal.
                return 0;
            }

        }

        #endregion
        #region IValid Members

        /// <summary>
        /// Only the active kind's settings are checked, and the brivoron model is checked for every
        /// kind.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            // Every failing check adds a reason; an empty array is returned when none fail.
            List<InvalidReason> temp = new List<InvalidReason>();

            if (this.Type == EscalationKind.DateTime)
            {
                if (String.IsNullOrEmpty(this.EscalationDate))
                {
                    temp.Add(new InvalidReasonTranslated(this, "EscalationDate must be filled in", "EscalationDate"));
                }
            }
            else if (this.Type == EscalationKind.Schedule)
            {
                if (Schedule == null)
                {                
                    // A missing schedule is reported here, and the validity check below runs only
                    // when one exists.
                    temp.Add(new InvalidReasonTranslated(this, "Schedule must be filled in", "Schedule"));
                }
                else
                {
                    if (!Schedule.IsValid(true))
                    {
                        temp.Add(new InvalidReasonTranslated(this, "Schedule is not valid", "Schedule"));
                    }
                }                
            }

            // BrivoronModel rather than model, so a missing model is created and validated instead
            // of skipped.
            if (!BrivoronModel.IsValid(true))
            {
                temp.Add(new InvalidReasonTranslated(this, "Model is not valid", "BrivoronModel"));
            }

            return temp.ToArray();
        }

        #endregion

        
    }

    /// <summary>
    /// Merge-text editor for `Description`. It produces ascii templates and offers the escalation's
    /// model input fields as merge fields.
    /// </summary>
    class EscalationAsciiEditor : AbstractMergeTypeEditor
    {
        protected override DataDefinition[] GetDefinitions(ITypeDescriptorContext context)
        {
            // Merge fields come from the brivoron model input of the escalation being edited.
            return (context.Instance as EscalationDataType).BrivoronModel.InputData.Definitions;
        }

        protected override string GetDocType()
        {
            return "ascii";
        }

        public override AbstractMergeDataType CreateNew()
        {
            return new AsciiMergeDataType();
        }
    }

    /// <summary>
    /// Editor for `EscalationDate`. It lists only `DateTime` variables from the model input and
    /// stores the chosen variable's name.
    /// </summary>
    public class EscalationDateVariableTypeEditor : VariableTypeEditor
    {
        protected override DataDefinition[] GetDataDefinitions(ITypeDescriptorContext context)
        {
            // Reading `BrivoronModel` creates a model if none exists, so the editor always has
            // input definitions to ask for.
            return ((EscalationDataType)context.Instance).BrivoronModel.InputData.Definitions;
        }

        protected override VariableType GetVariableType(ITypeDescriptorContext context)
        {
            return new VariableType(typeof (DateTime));
        }
    }

    
}
