using System;
using System.Text;

namespace JalteZa.Framework
{
	/// <summary>
	/// Turns user-entered names into names a programming language accepts.
	/// </summary>
	public class StringStripper
	{
		/// <summary>
		/// Drops every character that cannot stand in a C# identifier (letters, digits and '_' stay).
		/// </summary>
		public static string StripInvalidCharactersFromLanguageName(string name)
		{
			if (name == null)
				return null;
			StringBuilder sb = new StringBuilder(name.Length);
			foreach (char c in name)
			{
				if (char.IsLetterOrDigit(c) || c == '_')
					sb.Append(c);
			}
			return sb.ToString();
		}
	}
}
