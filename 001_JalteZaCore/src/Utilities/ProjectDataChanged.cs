/*
 * Holds process-wide static timestamps for project edits and saves. Both start at
 * DateTime.MinValue, so nothing counts as changed until LastChange is set, and a change at exactly
 * the save tick counts as saved.
 */
using System;



namespace JalteZa.Core.Utilities
{
	/// <summary>
	/// records when project was last changed and saved
	/// </summary>
	public class ProjectDataChanged
	{
		static DateTime _lastChange;
		static DateTime _lastSave;

		public static DateTime LastChange
		{
			get { return _lastChange; }
			set { _lastChange = value; }
		}

		public static DateTime LastSave
		{
			get { return _lastSave; }
			set { _lastSave = value; }
		}

		public static bool IsChangedSince(DateTime when)
		{
			return LastChange.Ticks > when.Ticks;
		}

		public static bool IsChanged
		{
			get { return LastChange.Ticks > LastSave.Ticks; }
		}
	}
}
