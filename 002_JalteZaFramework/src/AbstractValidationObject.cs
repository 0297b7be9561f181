using System;
using System.Collections;
using System.Collections.Generic;

namespace JalteZa.Framework
{
	/// <summary>
	/// Abstract validation class, implements <see cref="IValidWithNofication"/>
	/// Exposes the <see cref="RunValidation"/> method to be used by derived types.
	/// </summary>
	/// <remarks>
	/// If you intend on using a <see cref="JalteZa.Framework.OutcomeBehavior"/> this class is not mandatory
	/// as you only need to implement <see cref="IValidWithNofication"/> though you can use it to provide the functionality quickly.
	/// </remarks>
	/// <remarks>
	/// Validation results are cached.  When <see cref="AbstractValidationObject.IsValid"/> is called with rerun set to true
	/// (or for the first time) it re-runs the <see cref="AbstractValidationObject.RunValidation"/> code then runs any
	/// <see cref="RuleAttribute.RunRulesOnObject(object)"/> rules if applicable for that object.
	/// </remarks>
	/// <example>
	/// <code>
	/// [Serializable] public class MyValidObject : AbstractValidationObject
	/// {
	///		int someArbitraryInteger = 0;
	///		protected override InvalidReason[] RunValidation()
	///		{
	///			if(someArbitraryInteger == 9)
	///				return new InvalidReason[]{new InvalidReason(this, "You shall have some arbitrary problem to report", BreakLevel.Fatal)};
	///			
	///			return null; // Valid
	///		}
	/// }
	/// </code> 
	/// </example>
	[Serializable] public abstract class AbstractValidationObject : IValidWithNofication
	{
		[NonSerialized] bool validationWasProcessed = false;

		// cached list of InvalidReasons from the last validation run.
		[NonSerialized] InvalidReason[] _invalidReasons;

		/// <summary>
		/// Must be implemented by the concrete (non-abstract) object that is validatable
		/// </summary>
		protected abstract InvalidReason[] RunValidation();

		/// <summary>
		/// Returns true if there are no <see cref="JalteZa.Framework.InvalidReason"/>
		/// objects that need to be reported.  Subsequent calls after validation has been performed will
		/// return results from the original call from cached information unless rerun is true.
		/// </summary>
		public virtual bool IsValid(bool rerun)
		{
			// lets cache validation processing so this doesn't get called repeatedly while invalid
			if (rerun || !validationWasProcessed)
			{
				// The flag is set before the nested IsValid(false) call so that call skips the
				// block and returns the cached result instead of recursing.
				validationWasProcessed = true;
				// Validity from the previous run, read from the cache; on first use the cache is
				// empty, so this is true.
				bool prevValid = IsValid(false);

				// Only distinguishes "has at least one fatal reason" from "has none"; warnings
				// alone count as Warning.
				BreakLevel prevLevel = BreakLevel.Warning;
				InvalidReason[] reasons;

				if (!prevValid)
				{
					reasons = GetInvalidReasons(true);
					if (reasons != null && reasons.Length > 0)
						prevLevel = BreakLevel.Fatal;
				}

				// Any exception thrown by RunValidation or the rules becomes a single reason built
				// with the exception text, so callers see the object as invalid rather than
				// getting the exception.
				try
				{
					ArrayList al = new ArrayList();
					InvalidReason[] ir = RunValidation();
					if (ir != null)
					{
						al.AddRange(ir);
					}

					RuleBreak[] rules = RuleAttribute.RunRulesOnObject(this);
					if (rules != null)
					{
						foreach (RuleBreak rule in rules)
						{
							InvalidReason newIR = new InvalidReason(this, rule.Description,
								rule.Level);
							newIR.ReferencesProperties = rule.ReferencedProperties;
							al.Add(newIR);
						}
					}

					// An empty result is stored as null, and both null and empty mean valid
					// everywhere in this class.
					_invalidReasons = (al.Count == 0) ? null :
						(InvalidReason[])al.ToArray(typeof(InvalidReason));
				}
				catch (Exception ex)
				{
					_invalidReasons = new InvalidReason[]{new InvalidReason(this,
						Translation.Translate.This("Exception in validation"), ex.ToString())};
				}

				
				// The listener is told only on a change, either valid to invalid or back, so
				// repeated runs with the same outcome raise nothing.
				if (IsValid(false) != prevValid)
				{
					if (validChangeEvent != null)
						// cant ask for a revalidation here.  The event receiver will so it themselves.
						// since this error must propogate up.
						validChangeEvent(this, IsValid(false));
				}
				else if (!prevValid && IsValid(false) == prevValid)
				{
					// now we determine if the switch to invalid has changed to a difference between
					// warning and fatal.  if the system was invalid but now it's still invalid but
					// now the break level has changed then notify the valid change listeners.  this
					// means the UI can be updated appropriately

					BreakLevel currLevel = BreakLevel.Warning;

					// Example: previously one warning only (Warning), now one fatal reason
					// (Fatal); validity stays false but the level changed, so the event fires.
					reasons = GetInvalidReasons(true);
					if (reasons != null && reasons.Length > 0)
						currLevel = BreakLevel.Fatal;

					if (prevLevel != currLevel)
					{
						if (validChangeEvent != null)
							// cant ask for a revalidation here.
							validChangeEvent(this, IsValid(false));
					}
				}
			}

			// Returns the cached result; with rerun false after the first run, this is all the
			// method does.
			return (_invalidReasons == null || _invalidReasons.Length == 0);
		}

		/// <summary>
		/// Inherited from <see cref="JalteZa.Framework.IValid.GetInvalidReasons()"/>
		/// </summary>
		public InvalidReason[] GetInvalidReasons()
		{
			return _invalidReasons;
		}
		
		/// <summary>
		/// Inherited from <see cref="JalteZa.Framework.IValid.GetInvalidReasons(bool)"/>
		/// </summary>
		public InvalidReason[] GetInvalidReasons(bool FatalOnly)
		{
			// With FatalOnly false this is the same array as the cache, null included.
			InvalidReason[] invalidReasons = GetInvalidReasons();
			if (!FatalOnly || invalidReasons == null) return invalidReasons;

			InvalidReasonsList invalidFatal = null;

			foreach (InvalidReason reason in invalidReasons)
			{
				if (reason.Level == BreakLevel.Fatal)
				{
					if (invalidFatal == null) invalidFatal = new InvalidReasonsList();
					invalidFatal.Add(reason);
				}
			}
			// Returns null rather than an empty array when no reason is fatal.
			return (invalidFatal == null) ? null : invalidFatal.GetInvalidReasons();
		}

		/// <summary>
		/// Inherited from <see cref="IValidWithNofication.OnValidChange"/>
		/// </summary>
		public event ValidChange OnValidChange
		{
			add { validChangeEvent += value; }
			remove { validChangeEvent -= value; }
		}
		/// <summary>
		/// Not serialized, so listeners do not travel with a serialized copy and must subscribe
		/// again after deserialization.
		/// </summary>
		[NonSerialized] ValidChange validChangeEvent;

		/// <summary>
		/// If concrete class (i.e. derived from this class) implements some runtime change to the validation
		/// outcome this is a hook into raising the relevant event.  The nature of this event is that it is recieved
		/// by anything listening for valid changes then the validation outcome would typically be checked then relevant
		/// response is produced.
		/// The event is raised with the current (cached) validity of this object.
		/// </summary>
		protected void FireValidationChanged()
		{
			// Reports the cached validity; it does not run validation again.
			if (validChangeEvent != null)
				// cant ask for a revalidation here.
				validChangeEvent(this, IsValid(false));
		}
	}
}
