using System;
using JalteZa.Framework.Translation;

namespace JalteZa.Framework
{
	/// <summary>
	/// Flags a property whose value is null, or an unset DateTime (DateTime.MinValue). The level is
	/// Fatal.
	/// </summary>
	public class NullValueRule : RuleAttribute
	{
		public NullValueRule()
		{
		}

		public NullValueRule( string errorMessage )
		{
			this.errorMessage = errorMessage;
		}

		public string ErrorMessage
		{
			get{ return errorMessage; }
		}

		private string errorMessage;

		public override RuleBreak[] RunRule( string name, object owningObject, object value)
		{
			if( value == null || (value is DateTime && (DateTime)value == DateTime.MinValue) )
			{
				if( ErrorMessage == null )
					return new RuleBreak[] { new RuleBreak(name , Translate.This("Property") + " " + name + " " + Translate.This("must be supplied") , BreakLevel.Fatal) };
				return new RuleBreak[] { new RuleBreak( name, Translate.This( ErrorMessage ), BreakLevel.Fatal )};
			}
			return null;
		}
	}
}
