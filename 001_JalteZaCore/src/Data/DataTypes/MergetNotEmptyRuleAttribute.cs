/*
 * Rule that reports a break when a merge-typed value has no content, at hard-break level unless
 * another level is given.
 */
using System;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Data.DataTypes
{
	public class MergetNotEmptyRuleAttribute : RuleAttribute 
	{
        private string errorMessage;
        private BreakLevel level = BreakLevel.HARD_BREAK;


        public MergetNotEmptyRuleAttribute()
		{
		}

		public MergetNotEmptyRuleAttribute(string errorMessage)
		{
            this.errorMessage = errorMessage;
		}

        public MergetNotEmptyRuleAttribute(string errorMessage, BreakLevel level)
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

        public override RuleBreak[] RunRule(string name, object owningObject, object value)
        {
            // The type check applies only to non-null values, so a null value reaches the
            // emptiness test and counts as empty rather than throwing.
            if (value != null) 
                if (!(value is AbstractMergeDataType))
                    throw new Exception(GetType().Name + Translate.This("can only be used on merge types"));

            // Empty means a null value, null or zero-length PreMergedData, or text whose
            // HTML-to-ASCII conversion is empty. The if/else below belongs to this condition, and
            // any other value returns null.
            if (value == null || ((AbstractMergeDataType)value).PreMergedData == null || ((AbstractMergeDataType)value).PreMergedData.Length == 0 ||
                    HTMLToTextConverter.ConvertToASCII(((AbstractMergeDataType)value).PreMergedData, true).Length == 0)
                if (ErrorMessage == null)
                {
                    return new RuleBreak[] { new RuleBreak(name, name + " " + Translate.This("cannot be empty"), Level) };
                }
                else
                {
                    return new RuleBreak[] { new RuleBreak(name, ErrorMessage, Level) };
                }
            return null;
        }
	}

}
