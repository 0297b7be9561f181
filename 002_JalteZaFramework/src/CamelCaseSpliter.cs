/*
 * Splits camel-case text into space-separated words and converts between property names, database
 * field names and joined camel case. SplitCamelCaseString walks the text once and cuts before an
 * uppercase letter that follows a non-uppercase one, and before a digit that follows a non-digit.
 * GetDataBaseFieldNameFromPropertyName lowercases that split and joins the words with underscores.
 * JoinStringToCamelCase capitalizes each space-separated piece through CapitalizationUtil and
 * concatenates the pieces.
 */
using System;
using System.Text;

namespace JalteZa.Framework
{
    public sealed class CamelCaseSpliter
    {
        public static string SplitCamelCaseString(string text)
        {
            return SplitCamelCaseString(text, true, true);
        }

        public static string SplitCamelCaseString(string text, bool capitalizeFirst, bool capitalizeAll)
        {
            StringBuilder result = new StringBuilder(text.Length * 2);
            // Both flags start true, so the first character never causes a cut.
            bool wasUpper = true;
            bool wasDigit = true;
            int lastIdx = 0;
            for (int idx = 0; idx < text.Length; idx++)
            {
                bool isUpper = Char.IsUpper(text, idx);
                bool isDigit = Char.IsDigit(text, idx);
                bool isLast = idx == text.Length - 1;
                // The last character is never a cut point, so a trailing capital or digit stays
                // attached: "firstName1x" gives "first Name 1x".
                if (isLast)
                {
                    // Its the last character, append the remaining part
                    result.Append(text.Substring(lastIdx));
                }
                else if (isUpper && wasUpper == false && idx > lastIdx)
                {
                    // Was previously lowercase, now uppercase, add prev. part
                    result.Append(text.Substring(lastIdx, idx - lastIdx));
                    result.Append(' ');
                    lastIdx = idx;
                }
                else if (isDigit && wasDigit == false && idx > lastIdx)
                {
                    // Is number, not like the in the prevous one
                    result.Append(text.Substring(lastIdx, idx - lastIdx));
                    result.Append(' ');
                    lastIdx = idx;
                }
                // Save current state
                wasDigit = isDigit;
                wasUpper = isUpper;
            }

            return result.ToString();
        }

        public static string GetDataBaseFieldNameFromPropertyName(string name)
        {
            if (name.StartsWith("_"))
                name = name.Substring(1);

            string splitted = SplitCamelCaseString(name);
            // Example: "_FirstName" becomes "FirstName", then "First Name", then "first_name".
            return splitted.ToLower().Replace(" ", "_");
        }

        public static string JoinStringToCamelCase(string text)
        {
            // Runs of spaces give empty pieces, which CapitalizeString turns into String.Empty, so
            // they add nothing.
            string[] pieces = text.Trim().Split(' ');
            StringBuilder result = new StringBuilder();
            foreach (string piece in pieces)
            {
                result.Append(CapitalizationUtil.CapitalizeString(piece));
            }
            return result.ToString();
        }
    }
}
