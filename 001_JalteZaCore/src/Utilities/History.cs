/*
 * Each category is stored as its own text file with one value per line. AddToHistory rereads the
 * file, updates the list and rewrites the whole file, all under one lock.
 */
using System;
using System.Collections.Generic;
using System.IO;
using JalteZa.Framework;

namespace JalteZa.Core.Utilities
{
	/// <summary>
	/// Values the user entered before, kept per category in the user's configuration folder,
	/// newest first.
	/// </summary>
	public static class History
	{
		private const int MaxEntries = 20;
		private static readonly object sync = new object();

		private static string GetFileName(string category)
		{
			// Characters that are not allowed in file names become underscores, so "a/b" and "a_b"
			// share a file.
			foreach (char c in Path.GetInvalidFileNameChars())
				category = category.Replace(c, '_');
			return Path.Combine(UserConfigurationPaths.Default.GetConfigurationPath("History"), category + ".history");
		}

		public static string[] GetHistory(string category)
		{
			lock (sync)
			{
				string file = GetFileName(category);
				if (!File.Exists(file))
					return new string[0];
				return File.ReadAllLines(file);
			}
		}

		public static void AddToHistory(string category, string value)
		{
			lock (sync)
			{
				List<string> entries = new List<string>(GetHistory(category));
				// Remove drops the earlier copy, so re-entering a value moves it to the front
				// instead of duplicating it.
				entries.Remove(value);
				entries.Insert(0, value);
				if (entries.Count > MaxEntries)
					entries.RemoveRange(MaxEntries, entries.Count - MaxEntries);
				File.WriteAllLines(GetFileName(category), entries.ToArray());
			}
		}
	}
}
