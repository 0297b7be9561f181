/*
 * Validation rule for merge-typed values. It prepares the value with the data definitions
 * available to the owning component, then reports one rule break when the value is not valid, at
 * notification level unless another level is given.
 */
using System;
using JalteZa.Framework;
using JalteZa.Framework.Translation;
using JalteZa.Core.Utilities;

namespace JalteZa.Core.Data.DataTypes
{
	public class MergeValidRuleAttribute : RuleAttribute 
	{
        private string errorMessage;
        private BreakLevel level = BreakLevel.NOTIFICATION;


        public MergeValidRuleAttribute()
		{
		}

		public MergeValidRuleAttribute(string errorMessage)
		{
            this.errorMessage = errorMessage;
		}

        public MergeValidRuleAttribute(string errorMessage, BreakLevel level)
        {
            this.errorMessage = errorMessage;
            this.level = level;
         }
        public BreakLevel Level
        {
            get
            {
                return level;
            }
        }



        public string ErrorMessage
        {
            get
            {
                return errorMessage;
            }
        }

        /// <summary>
        /// A null value passes, and any non-merge value throws. Definitions are set up only when
        /// the owner is an orchestration component; they come from the current project's setup
        /// data, so IsValid sees what that component can use. The break uses the custom message if
        /// one was given, otherwise the property name followed by "is not valid".
        /// </summary>
        public override RuleBreak[] RunRule(string name, object owningObject, object value)
        {
            if (value == null)
                return null;

            AbstractMergeDataType mergeType = value as AbstractMergeDataType;

            if (mergeType == null)
                throw new Exception(GetType().Name + Translate.This("can only be used on merge types"));

            if (owningObject is IOrchestrationComponent)
            {
                DataDefinition[] defs = DataUtilities.GetDataDefinitionsForComponent((IOrchestrationComponent)owningObject, 
                    CurrentProjectHolder.GetInstance().Project.ProjectSetupData, false, false);

                mergeType.SetupForValidation(defs);
            }

            if (mergeType.IsValid(true))
                return null;

            if (ErrorMessage == null)
            {
                return new RuleBreak[] { new RuleBreak(name, name + " " + Translate.This("is not valid"), Level) };
            }
            else
            {
                return new RuleBreak[] { new RuleBreak(name, ErrorMessage, Level) };
            }

           
        }

	}
}
