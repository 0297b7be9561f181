namespace JalteZa.Framework
{
	using System;
	using System.Text.RegularExpressions;
    using System.Text;
    using System.Globalization;
    using System.Security;
    using JalteZa.Framework.Utilities;

	public class HTMLToTextConverter
	{
        private static TimeBoundCache converted = new TimeBoundCache(new TimeSpan(0, 0, 5), new TimeSpan(0, 0, 3));
        
		public HTMLToTextConverter()
		{
		}
 
		/// <summary>
		/// Convert an HTML string to an ascii representation.
		/// </summary>
		/// <param name="html">an html string</param>
		/// <returns>returns the converted html as an ascii representation</returns>
		public static string ConvertToASCII(string html)
		{
            return ConvertToASCII(html, false);
		}
 
        /// <summary>
        /// Convert an HTML string to an ascii representation.
        /// </summary>
        /// <param name="html">an html string</param>
        /// <param name="bracketURLNames">if true, merge field link names will be surrounded by brackets</param>
		/// <returns>returns the converted html as an ascii representation</returns>
        public static string ConvertToASCII(string html, bool bracketURLNames)
        {
            return ConvertToASCII(html, bracketURLNames, false);
        }
        
        public static string ConvertToASCII(string html, bool bracketURLNames, bool nolinebreaks)
        {
            return ConvertToASCII(html, bracketURLNames, nolinebreaks, true);
        }
        
        public static string ConvertToASCII(string html, bool bracketURLNames, bool nolinebreaks, bool convertHtmlTags)
        {
            if (html == null)
                return html;
                
            string ret = null;
            string cacheKey = String.Concat(html, "|", bracketURLNames, "|", nolinebreaks, "|", convertHtmlTags);
            
            ret = converted[cacheKey] as string;
            if (ret != null)
                return ret;
                
			string result = html;
            string line = "\r\n";
            
            if (nolinebreaks) {
                line = " ";
            }
 
			// Remove repetitions of whitespaces
			result = Regex.Replace(result, "[\\s]{2,}", " ");

			// Remove HEAD tags and any text inside them
			result = Regex.Replace(result, "<head>.*?</head>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);

			// try to add breaks and stuff
			result = Regex.Replace(result, "<ul.*?>", line, RegexOptions.IgnoreCase);
			result = Regex.Replace(result, "<ol.*?>", line, RegexOptions.IgnoreCase);
			result = Regex.Replace(result, "<dl.*?>", line, RegexOptions.IgnoreCase);
			result = Regex.Replace(result, "<li.*?>", line, RegexOptions.IgnoreCase);
			result = Regex.Replace(result, "<dd.*?>", line, RegexOptions.IgnoreCase);
			result = Regex.Replace(result, "</dd.*?>", line, RegexOptions.IgnoreCase);
			result = Regex.Replace(result, "</dt.*?>", line, RegexOptions.IgnoreCase);
			result = Regex.Replace(result, "<img.*?>", line, RegexOptions.IgnoreCase);
			result = Regex.Replace(result, "<br.*?>", line, RegexOptions.IgnoreCase);
			result = Regex.Replace(result, "<p.*?>", line, RegexOptions.IgnoreCase);
			result = Regex.Replace(result, "<hr.*?>", "------------------------------------------------------------" + line, RegexOptions.IgnoreCase);
			result = Regex.Replace(result, "<table.*?>", line, RegexOptions.IgnoreCase);
			result = Regex.Replace(result, "<tr.*?>", line, RegexOptions.IgnoreCase);
			result = Regex.Replace(result, "<td.*?>", line, RegexOptions.IgnoreCase);
			result = Regex.Replace(result, "</table>", line, RegexOptions.IgnoreCase);
			
			// Remove NOSCRIPT, STYLE, and SCRIPT tags and any text inside them
            result = Regex.Replace(result, "<script.*?>.*?</script>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            result = Regex.Replace(result, "<noscript.*?>.*?</noscript>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            result = Regex.Replace(result, "<style.*?>.*?</style>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
 
			if (bracketURLNames)
			{
			    result = Regex.Replace(result, @"<a[^>]*\shref=""mergefield://[^>]*>", "[", RegexOptions.IgnoreCase);
			    result = Regex.Replace(result, @"</a>", "]", RegexOptions.IgnoreCase);
            }

			
			// Remove remaining tags
			result = Regex.Replace(result, "<.*?>", "", RegexOptions.Singleline);
			
			if (convertHtmlTags)
			    result = ReplaceHtmlEntities(result);

			string trimmedResult = result.Trim();
			converted[cacheKey] = trimmedResult;
 
			return trimmedResult;
        }

        #region Html character and tag replacement
 
        private static string ReplaceHtmlEntities(string s)
        {
            const char amp = '&';
            const char sc = ';';
            const char hashChar = '#';

            StringBuilder sb = null;

            int start = 0;
            while (start < s.Length)
            {
                int ampIndex = s.IndexOf(amp, start);
                if (ampIndex == -1)
                    ampIndex = s.Length;

                if (sb == null)
                {
                    if (ampIndex == s.Length)
                        return s;

                    sb = new StringBuilder(s.Length);
                }

                sb.Append(s, start, ampIndex - start);

                if (ampIndex >= s.Length)
                    break;

                int scIndex = s.IndexOf(sc, ampIndex);
                if (scIndex == -1)
                {
                    sb.Append(amp);
                    start = ampIndex + 1;
                    continue;
                }

                start = scIndex + 1;

                // now we have a start and an end, lets get the string inbetween
                // quick continue if its a &;
                if (ampIndex + 1 == scIndex)
                    continue;

                String entity = s.Substring(ampIndex + 1, scIndex - (ampIndex + 1));
                int decodedLength = sb.Length;

                // If the entity starts with a # it's some sort of code
                if (entity[0] == hashChar)
                {
                    int val;
                    String val_string;
                    if (entity.Length > 1 && Char.IsDigit(entity[1]))
                    {
                        // got &# followed by an integer ...
                        val_string = entity.Substring(1);
                        if (Int32.TryParse(val_string, System.Globalization.NumberStyles.Integer, CultureInfo.InvariantCulture, out val))
                            sb.Append((char)val);
                    }
                    else if (entity.Length > 2 && entity[1] == 'x')
                    {
                        // got &#x followed by a string of hextets.
                        val_string = entity.Substring(2);
                        if (Int32.TryParse(val_string, System.Globalization.NumberStyles.HexNumber, CultureInfo.InvariantCulture, out val))
                            sb.Append((char)val);
                    }
                }
                else
                {
                    // Do a constant match
                    if (entity == "nbsp")
                        sb.Append(' ');
                    else if (entity == "copy")
                        sb.Append("(c)");
                    else if (entity == "quot")
                        sb.Append('"');
                    else if (entity == "lt")
                        sb.Append('<');
                    else if (entity == "gt")
                        sb.Append('>');
                    else if (entity == "amp")
                        sb.Append('&');
                    else if (entity == "apos")
                        sb.Append('\'');
                }

                // not an entity we know: keep the '&' and go on scanning right after it
                if (sb.Length == decodedLength)
                {
                    sb.Append(amp);
                    start = ampIndex + 1;
                }
            }
            
            if (sb == null)
                return s;
                
            return sb.ToString();
        }

        #endregion

 
        #region HelperFunctions

        /// <summary>
        /// While this does some of the same logic as the regular expression above, it leaves the inner contents out; this
        /// operation is necessary to strip off outer text and still saves the original contents
        /// </summary>
        public static string GetBodyInnerHtml(string html)
        {
            if (string.IsNullOrEmpty(html))
                return html;

            int bodyindex = html.IndexOf("<body", StringComparison.OrdinalIgnoreCase);
            if (bodyindex == -1)
                return html;

            int contentindexstart = html.IndexOf('>', bodyindex + 1);
            if (contentindexstart == -1)
                return html;

            // contains the index of the character directly after the > in '<body...>'
            contentindexstart = contentindexstart + 1;

            // try to find the closing body tag
            int contentindexend = html.IndexOf("</body>", contentindexstart, StringComparison.OrdinalIgnoreCase);

            // If there is no closing body tag, default to end of the string.
            if (contentindexend == -1)
                contentindexend = html.Length;

            return html.Substring(contentindexstart, contentindexend - contentindexstart);
        }

        [Obsolete("This is broken. Use GetBodyInnerHtml instead.")]
        public static string StripHTMLToInsideBody(string s)
        {
            if (s == null)
                return s;

            Match m = stripre.Match(s);
            if (m.Success)
                return m.Groups["content"].Value;
            return s;
        }

        static Regex stripre = new Regex(@"<body.*?>(?<content>.*)</body>", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        /// <summary>
        /// Used in other parts of the UI, especially with forms emailing for meeting sum. or attendee lists, etc.
        /// </summary>
        /// <param name="value">The value to convert to html compliant.</param>
        /// <returns>The html compliant text.</returns>
        public static string AsciiToHtml(string value)
        {
            return value.Replace(Environment.NewLine, "<br>");    
        }

        #endregion
    }
}
