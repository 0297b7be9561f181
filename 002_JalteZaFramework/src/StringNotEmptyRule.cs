/*
 * Property rule that reports one break when the value is null or its ToString() is empty.
 */
using JalteZa.Framework.Translation;

namespace JalteZa.Framework
{
	public class StringNotEmptyRule : RuleAttribute
	{
        public StringNotEmptyRule()
		{
		}

		public StringNotEmptyRule( string errorMessage )
		{
			this.errorMessage = errorMessage;
		}

		public StringNotEmptyRule( string errorMessage, BreakLevel level  )
		{
			this.errorMessage = errorMessage;
			this.level = level;
		}

		public StringNotEmptyRule( BreakLevel level  )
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
		private BreakLevel level = BreakLevel.Fatal;


		public override RuleBreak[] RunRule( string name, object owningObject, object value)
		{
				// Any type is tested through ToString(), so a string of spaces passes because its
				// length is above zero.
				if( value == null || value.ToString().Length == 0 ) 
				{
					if( ErrorMessage == null )
					{
						return new RuleBreak[] { new RuleBreak(name , Translate.This("Property") + " " + name + " " + Translate.This("must be supplied") , Level) };
					}
					else
					{
						// Unlike ArrayNotEmptyRule, the custom message is passed through
						// Translate.This each time the rule runs.
						return new RuleBreak[] { new RuleBreak( name, Translate.This( ErrorMessage ), Level )};
					}
				}
				else return null;
		}
	}
}
