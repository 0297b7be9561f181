using System;
using System.Collections.Generic;

namespace JalteZa.Framework
{
	/// <summary>
	/// This is an attribute which can be applied to <see cref="JalteZa.Framework.IValid"/>
	/// objects.  When applied it indicates that where a property with this attribute returns
	/// an invalid object the invalid object has failed its validation.  This allows property subobjects to be 
	/// validated for the validity of the owner objects.
	/// </summary>
	/// <see cref="JalteZa.Framework.RuleAttribute"/>
	/// <example>
	/// <code>
	/// public class ValidObject : JalteZa.Framework.IValid
	/// {
	///		....
	///		[CascadingValidityRule()]
	///		public InvalidObject MyInvalidObject
	///		{ 
	///			get{return invalidObject;} 
	///			set{invalidObject = value;} 
	///		}
	///		InvalidObject invalidObject;
	/// }
	/// public class InvalidObject : JalteZa.Framework.IValid
	/// {
	///		public bool IsValid(bool rerun)
	///		{
	///			return false;
	///		}
	///		public InvalidReason[] GetInvalidReasons()
	///		{
	///			return new InvalidReason[]{new InvalidReason(this, "Aaargh", BreakLevel.Fatal)};
	///		}
	/// }
	///	
	/// In the above code <c>ValidObject.IsValid()</c> will return false if the property <c>MyInvalidObject</c>
	///	is returning an invalid object and the validation error reason will be <c>Aaargh</c>.
	/// </code>
	/// </example>
	/// <remarks>
	///		<para>
	///		Note that all the rules for the <see cref="JalteZa.Framework.RuleAttribute"/> also apply for
	///		instances of CascadingValidityRuleAttribute.  
	///		</para>
	///		<para>
	///		Though <c>CascadingValidityRuleAttribute</c> can be applied to an array of
	///		<see cref="JalteZa.Framework.IValid"/> objects the rules fail on first detected 
	///		invalid object regardless of whether there are more validation errors in the array.
	///		</para>
	/// </remarks>
	public class CascadingValidityRuleAttribute : RuleAttribute
	{
		///<summary>
		///Validates any cascaded "valid" objects that the source object contains a reference to.
		///</summary>
		///<remarks>
		///<para>
		///Note that for an array that is implemented as <see cref="System.Array"/>
		///then the first invalid object that is detected will cause the validation to fail and no
		///further objects will be checked.
		///</para>
		///</remarks>
		///<param name="name">The name of the property, this is used for restrospective error reporting</param>
		///<param name="owningObject">The object that contains the method that has been given this rule</param>
		///<param name="value">The value of the property that this should be validated against.</param>
		///<returns>An array of rule break objects - one for each invalid value found or null if none were found.</returns>
		public override RuleBreak[] RunRule(string name, object owningObject, object value)
		{
			// A null property value is treated as valid.
			if (value == null) return null;

			List<RuleBreak> breaks = new List<RuleBreak>();
			// if the value isn't an array we just validate the value.  if it is we validate for each index.
			if (value is Array)
			{
				// Every array element must be an IValid; an element of another type makes the cast
				// in foreach throw, and a null element throws on the IsValid call.
				foreach (IValid valid in (value as Array))
				{
					if (!valid.IsValid(true))
					{
						// Only one break is reported for the whole array, and the stop means later
						// elements are not validated at all.
						breaks.Add(new RuleBreakTranslated("Array item not valid",
							"Array item not valid", BreakLevel.Fatal));
						break;
					}
				}
			}
			else
			{
				// A non-IValid value throws instead of being reported as a rule break.
				IValid v = value as IValid;
				// if there is a value in the field but it isnt an IValid then we'll throw an exception
				// because of a developer error.
				if (v == null) throw new Exception(Translation.Translate.This("value is not an IValid object"));

				// Passing true makes the child validate again, which refreshes its cached reasons
				// before they are read below.
				if (v.IsValid(true)) return null;

				InvalidReason[] reasons = v.GetInvalidReasons();
				if (reasons == null) return null;

				// Each child reason becomes a break under this property's name, keeping the
				// child's level.
				foreach (InvalidReason reason in reasons)
					breaks.Add(new RuleBreak(name, reason.Reason, reason.Level));
			}

			// An empty array, not null, is returned when an array value had no invalid element.
			return breaks.ToArray();
		}
	}
}
