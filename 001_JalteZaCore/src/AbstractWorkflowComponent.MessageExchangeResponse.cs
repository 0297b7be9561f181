/*
 * Describes one outgoing path that a workflow component can take when a message arrives: the path
 * name, whether the message carries no payload, and otherwise the exact payload type and the
 * variable that receives it. The four settings are written and read under matching stream keys,
 * and validation only checks payload type and variable name when a payload is expected.
 */
using System;
using System.Text;
using JalteZa.Core.Data;
using JalteZa.Core.Utilities.PropertySheets;
using System.ComponentModel;
using JalteZa.Framework;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Utilities;

namespace JalteZa.Core
{
    public class MessageExchangeResponse:AbstractValidationObject,IStorable
    {
        /// <summary>
        /// Defaults to true, so a fresh response expects no payload and passes validation without a
        /// type or variable.
        /// </summary>
        bool emptyMessage = true;
        private Type dataTypeExpected;

        private string pathName;
        private string variableName;

        [StringNotEmptyRule]
        [Category("Path")]
        public string PathName
        {
            get { return pathName; }
            set { pathName = value; }
        }

        [Category("Path Data")]
        public bool EmptyMessage
        {
            get { return this.emptyMessage; }
            set { this.emptyMessage = value; }
        }

        [Category("Path Data")]
        [TypeConverter(typeof(TypeListTypeConverter))]
        [BoolConditionalHide("EmptyMessage",BoolConditionalHideType.HideIfTrue)]
        public Type PayloadDataType
        {
            get { return this.dataTypeExpected; }
            set { this.dataTypeExpected = value; }
        }

        [Category("Path Data")]
        [BoolConditionalHide("EmptyMessage",BoolConditionalHideType.HideIfTrue)]
        public string VariableName
        {
            get { return this.variableName; }
            set { this.variableName = value; }
        }

        /**** IStorable  ***/
        public void ReadFromStream(ObjectReadStream stream)
        {
            // Keys must stay the same as those written in WriteToStream, or saved responses will
            // not load back.
            this.dataTypeExpected = stream.GetValue<Type>("datatype");
            this.emptyMessage = stream.GetBoolean("empty");
            this.pathName = stream.GetString("pathName");
            this.variableName = stream.GetString("variableName");
        }

        public void WriteToStream(ObjectWriteStream stream)
        {
            stream.AddValue("datatype", dataTypeExpected);
            stream.AddValue("empty", this.emptyMessage);
            stream.AddValue("pathName", this.pathName);
            stream.AddValue("variableName", this.variableName);
        }

        /*** AbstractValidationobject ***/
        protected override InvalidReason[] RunValidation()
        {
            // Checks stop at the first missing piece: with no payload type only that reason is
            // reported, and the variable name is checked for presence before its form. For
            // example, a type set but a blank variable name gives one reason on VariableName.
            if (!this.emptyMessage)
            {
                InvalidReasonsList reasons = new InvalidReasonsList();
                if (this.PayloadDataType == null)
                {
                    reasons.Add(new InvalidReason(this, "Payload data type cannot be empty", null, BreakLevel.Path, new string[] { "PayloadDataType" }));
                }
                else
                {
                    if (String.IsNullOrEmpty(this.variableName))
                    {
                        reasons.Add(new InvalidReason(this, "Variable name must be supplied", null, BreakLevel.Path, new string[] { "VariableName" }));
                    }
                    else
                    {
                        String invalidReason = VariableValidation.ValidateTopLevelVariableName(this.variableName);
                        if (!String.IsNullOrEmpty(invalidReason))
                        {
                            reasons.Add(new InvalidReason(this, invalidReason, null, BreakLevel.Path, new string[] { "VariableName" }));
                        }
                    }
                }
                
                
               return reasons.GetInvalidReasons();
            }
            else
            {
                // An empty array rather than null marks a response that expects no payload as
                // valid.
                return new InvalidReason[0];
            }
            
        }
      
    }
}
