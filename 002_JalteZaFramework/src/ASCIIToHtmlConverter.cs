/*
 * Replaces each newline in plain text with an HTML break tag; null or empty input comes back
 * unchanged.
 */
using System;

namespace JalteZa.Framework
{
    public static class ASCIIToHtmlConverter
    {
        public static string ConvertToHtml(string asciiText)
        {
            if (!String.IsNullOrEmpty(asciiText))
                return asciiText.Replace("\n", "<br/>");
            return asciiText;
        }
    }
}
