using System;
using System.Reflection;
using JalteZa.Framework.Translation;

namespace JalteZa.Framework
{
	/// <summary>
	/// Requires the property to be non-empty only while the bool property named fieldName is true.
	/// fieldName is set through the two-argument constructor; with the other constructors through
	/// FieldName, e.g. [ConditionalStringNotEmptyRule("Email is required", FieldName = "HasEmail")].
	/// </summary>
	public class ConditionalStringNotEmptyRule : RuleAttribute
	{
        public ConditionalStringNotEmptyRule()
		{
		}

        public ConditionalStringNotEmptyRule(string fieldName, BoolConditionalRuleType typeOfRule)
        {
            this.fieldName = fieldName;
            this.typeOfRule = typeOfRule;
        }

		public ConditionalStringNotEmptyRule( string errorMessage )
		{
			this.errorMessage = errorMessage;
		}

        public ConditionalStringNotEmptyRule(string errorMessage, BreakLevel level)
        {
            this.errorMessage = errorMessage;
            this.level = level;
        }

        public ConditionalStringNotEmptyRule(BreakLevel level)
		{
			this.level = level;
		}

		public BreakLevel Level
		{
			get { return level; }
		}	

		public string ErrorMessage
		{
			get{ return errorMessage; }
		}

		public string FieldName
		{
			get{ return fieldName; }
			set{ fieldName = value; }
		}

		private string errorMessage;
		private BreakLevel level = BreakLevel.Fatal;
        private string fieldName;
        private BoolConditionalRuleType typeOfRule;

		public override RuleBreak[] RunRule( string name, object owningObject, object value)
		{
            PropertyInfo hidePropertyInfo = owningObject.GetType().GetProperty(fieldName);

            if (hidePropertyInfo == null) throw new Exception(Translate.This("the method that gets the hide value is not valid") + " : " + fieldName);

            // A null value or a value that is not a bool is treated as a setup error and throws,
            // rather than being counted as false.
            if (hidePropertyInfo.GetValue(owningObject, null) == null || !(hidePropertyInfo.GetValue(owningObject, null) is bool)) throw new Exception(Translate.This("the property named") + " \"" + fieldName + "\" " + Translate.This("on component must return a bool"));

            bool hideToggle = (bool)hidePropertyInfo.GetValue( owningObject,  null);


            // typeOfRule defaults to the enum's zero value, CheckIfTrue: the value is checked while
            // the bool property is true; with CheckIfFalse while it is false.
            if ((typeOfRule == BoolConditionalRuleType.CheckIfTrue) == hideToggle)
            {
                if (value == null || value.ToString().Length == 0)
                {
                    if (ErrorMessage == null)
                    {
                        return
                            new RuleBreak[] { 
                        new RuleBreak(name , Translate.This("Property") + " " + name + " " + Translate.This("must be supplied") , Level) 
                        };
                    }
                    else
                    {
                        // Unlike StringNotEmptyRule, a custom message is used here as given,
                        // without translation.
                        return new RuleBreak[] {new RuleBreak(name, ErrorMessage, Level)};
                    }
                }
                else return null;
            }
            else
            {
                return null;
            }
		}
	}
}
