using System;
using JalteZa.Core.Data.DataTypes;
using System.Collections;
using System.Text;

namespace JalteZa.Core
{
    /// <summary>
    /// base class adding reporting attributes to users
    /// </summary>
	[AttributeUsage(AttributeTargets.Class|AttributeTargets.Property, Inherited=true, AllowMultiple=false)]
	public abstract class ReportingDescriptionAttribute : Attribute
	{
        /// <summary>
        /// gets the HTML body of the reporting description html page for the given value object
        /// </summary>
        /// <param name="value">the instance to get a reporting description for</param>
        /// <returns>the body HTML</returns>
        public abstract string GetReportingDescriptionHTML(object value);

        /// <summary>
        /// turns an HTML body into an actual page, given the body HTML
        /// </summary>
        /// <param name="body">the HTML to be used in the page</param>
        /// <returns>the created HTML page</returns>
        public string CreateHTMLPage(string body)
        {
            StringBuilder html = new StringBuilder();

            // The class names defined here are the ones CreateHTMLTable puts on its cells.
            html.AppendLine("<html><head><style type=\"text/css\">");
            html.AppendLine(".ReportingLabel { background: #ededed; border-bottom: 1px solid #ededed; border-top: 1px solid #fff; font-weight: bold;}");
            html.AppendLine(".ReportingValue { background: #fafafa; border-bottom: 1px solid #ededed; border-top: 1px solid #fff; }");
            html.AppendLine("</style></head><body>");

            html.AppendLine(body);

            html.AppendLine("</body></html>");

            return html.ToString();
        }

        /// <summary>
        /// Each entry must be a DictionaryEntry. Keys and values are inserted as raw HTML without
        /// escaping, which lets callers embed image tags.
        /// </summary>
        public string CreateHTMLTable(ArrayList entries)
        {
            StringBuilder html = new StringBuilder();

            html.AppendLine("<table cellpadding=\"5\" cellspacing=\"0\" border=\"0\">");

            foreach (DictionaryEntry de in entries)
            {
                html.AppendFormat("<tr><td class=\"ReportingLabel\">{0}</td>\n", de.Key);
                html.AppendFormat("<td class=\"ReportingValue\">{0}</td></tr>\n", de.Value);
            }

            html.AppendLine("</table>");
            return html.ToString();
        }
	}
}
