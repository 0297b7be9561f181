/*
 * Collects InvalidReason objects, with shortcuts that build reasons from a source, text and
 * referenced properties.
 */
using System;
using System.Collections.Generic;

namespace JalteZa.Framework
{
	/// <summary>
	/// A list of <see cref="InvalidReason"/> collected during a validation run.
	/// </summary>
	[Serializable]
	public class InvalidReasonsList : List<InvalidReason>
	{
		public void Add(object source, string reason)
		{
			Add(new InvalidReason(source, reason));
		}

		public void Add(object source, string reason, string[] referencesProperties)
		{
			Add(new InvalidReason(source, reason, referencesProperties));
		}

		/// <summary>
		/// Wraps the single property name in a one-element array; every shortcut here yields a
		/// Fatal reason.
		/// </summary>
		public void Add(object source, string reason, string referencesProperty)
		{
			Add(new InvalidReason(source, reason, new string[] { referencesProperty }));
		}

		/// <summary>
		/// Returns a new array, so later additions do not show in it.
		/// </summary>
		public InvalidReason[] GetInvalidReasons()
		{
			return ToArray();
		}
	}
}
