using System;

namespace JalteZa.Framework
{
	/// <summary>
	/// One reason why an object is not valid: the object that reported it, the reason text, optional
	/// details, its break level and the names of the properties it refers to. Without a level a reason
	/// is Fatal.
	/// </summary>
	[Serializable]
	public class InvalidReason
	{
		/// <summary>
		/// Shared empty array for "no invalid reasons".
		/// </summary>
		public static readonly InvalidReason[] EmptyInvalidReasons = new InvalidReason[0];

		private object source;
		private string reason;
		private string details;
		private BreakLevel level;
		private string[] referencesProperties;

		public InvalidReason(object source, string reason)
			: this(source, reason, null, BreakLevel.Fatal, new string[0]) { }

		public InvalidReason(object source, string reason, BreakLevel level)
			: this(source, reason, null, level, new string[0]) { }

		public InvalidReason(object source, string reason, string details)
			: this(source, reason, details, BreakLevel.Fatal, new string[0]) { }

		public InvalidReason(object source, string reason, string details, BreakLevel level)
			: this(source, reason, details, level, new string[0]) { }

		public InvalidReason(object source, string reason, string[] referencesProperties)
			: this(source, reason, null, BreakLevel.Fatal, referencesProperties) { }

		/// <summary>
		/// A reason that sums up the reasons of a part: their texts become the details, and the
		/// level is Fatal unless every one of them is a Warning.
		/// </summary>
		public InvalidReason(object source, string reason, InvalidReason[] subReasons)
			: this(source, reason, JoinReasons(subReasons), LevelOf(subReasons), new string[0]) { }

		public InvalidReason(object source, string reason, BreakLevel level, string[] referencesProperties)
			: this(source, reason, null, level, referencesProperties) { }

		public InvalidReason(object source, string reason, BreakLevel level, string referencesProperty)
			: this(source, reason, null, level, new string[] { referencesProperty }) { }

		public InvalidReason(object source, string reason, string details, BreakLevel level, string[] referencesProperties)
		{
			this.source = source;
			this.reason = reason;
			this.details = details;
			this.level = level;
			this.referencesProperties = referencesProperties;
		}

		/// <summary>
		/// The object that reported the reason.
		/// </summary>
		public object Source
		{
			get { return source; }
			set { source = value; }
		}

		public string Reason
		{
			get { return reason; }
			set { reason = value; }
		}

		public string Details
		{
			get { return details; }
			set { details = value; }
		}

		public BreakLevel Level
		{
			get { return level; }
			set { level = value; }
		}

		/// <summary>
		/// Names of the properties of the source that the reason is about.
		/// </summary>
		public string[] ReferencesProperties
		{
			get { return referencesProperties; }
			set { referencesProperties = value; }
		}

		private static string JoinReasons(InvalidReason[] reasons)
		{
			if (reasons == null) return null;
			string[] texts = new string[reasons.Length];
			for (int i = 0; i < reasons.Length; i++)
				texts[i] = reasons[i].ToString();
			return string.Join(Environment.NewLine, texts);
		}

		private static BreakLevel LevelOf(InvalidReason[] reasons)
		{
			if (reasons == null || reasons.Length == 0) return BreakLevel.Fatal;
			foreach (InvalidReason r in reasons)
				if (r.Level != BreakLevel.Warning) return BreakLevel.Fatal;
			return BreakLevel.Warning;
		}

		public override string ToString()
		{
			return (details != null && details.Length > 0) ? reason + " (" + details + ")" : reason;
		}
	}
}
