/*
 * Each constructor passes the reason text, and the details where given, through Translate.This
 * before handing them to the matching InvalidReason constructor. Level, referenced properties and
 * sub-reasons pass through unchanged.
 */
using System;
using JalteZa.Framework.Translation;

namespace JalteZa.Framework
{
	/// <summary>
	/// An <see cref="InvalidReason"/> whose reason and details are translated.
	/// </summary>
	[Serializable]
	public class InvalidReasonTranslated : InvalidReason
	{
		/// <summary>
		/// A reason alone becomes Fatal with no details, as in the base.
		/// </summary>
		public InvalidReasonTranslated(object source, string reason)
			: base(source, Translate.This(reason)) { }

		public InvalidReasonTranslated(object source, string reason, BreakLevel level)
			: base(source, Translate.This(reason), level) { }

		public InvalidReasonTranslated(object source, string reason, string details)
			: base(source, Translate.This(reason), Translate.This(details)) { }

		public InvalidReasonTranslated(object source, string reason, string details, BreakLevel level)
			: base(source, Translate.This(reason), Translate.This(details), level) { }

		public InvalidReasonTranslated(object source, string reason, string[] referencesProperties)
			: base(source, Translate.This(reason), referencesProperties) { }

		/// <summary>
		/// The sub-reasons are not translated here; the base joins their existing texts into the
		/// details.
		/// </summary>
		public InvalidReasonTranslated(object source, string reason, InvalidReason[] subReasons)
			: base(source, Translate.This(reason), subReasons) { }

		/// <summary>
		/// Translation runs before the base constructor, so Reason holds the translated text from
		/// construction unless it is set later.
		/// </summary>
		public InvalidReasonTranslated(object source, string reason, BreakLevel level, string[] referencesProperties)
			: base(source, Translate.This(reason), level, referencesProperties) { }

		public InvalidReasonTranslated(object source, string reason, string details, BreakLevel level, string[] referencesProperties)
			: base(source, Translate.This(reason), Translate.This(details), level, referencesProperties) { }
	}
}
