/*
 * Property rule that reports a break when the value is null or a collection with no items. It
 * throws when the value is set but is not an ICollection. RunRulesOnObject calls RunRule for each
 * property that carries it.
 */
using System;
using System.Collections;
using JalteZa.Framework.Translation;

namespace JalteZa.Framework
{
	public class ArrayNotEmptyRule : RuleAttribute
	{
		public ArrayNotEmptyRule()
		{
		}

		public ArrayNotEmptyRule( string errorMessage )
		{
			this.errorMessage = errorMessage;
		}

		public ArrayNotEmptyRule( string errorMessage, BreakLevel level  )
		{
			this.errorMessage = errorMessage;
			this.level = level;
		}

		public ArrayNotEmptyRule( BreakLevel level  )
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

		private string errorMessage;
		/// <summary>
		/// Breaks are Fatal unless a constructor sets another level.
		/// </summary>
		private BreakLevel level = BreakLevel.Fatal;


        public override RuleBreak[] RunRule(string name, object owningObject, object value)
        {
            // Any ICollection passes this check, so lists and hashtables work as well as arrays. A
            // non-collection is treated as a usage error, not as a rule break.
            if (value != null && !(value is ICollection)) throw new Exception( Translate.This("you can only use this rule on array types: ") + name + " " + Translate.This("is not an array"));
            if (value == null || ((ICollection)value).Count == 0)
            {
                if (ErrorMessage == null)
                {
                    return new RuleBreak[] { new RuleBreak(name, Translate.This("Array") + " " + name + " " + Translate.This("cannot be null or empty"), Level) };
                }
                else
                {
                    // A custom message is used as given, without translation.
                    return new RuleBreak[] { new RuleBreak(name, ErrorMessage, Level) };
                }
            }
            else return null;

        }

	}
}
