/*
 * Static helpers for working with the SharePoint Lists web service: they build its endpoint URL
 * and proxy, run namespace-aware XPath over returned XML, and convert values between .NET types
 * and the string forms SharePoint uses. Returned z:row elements become Row objects whose SPField
 * entries keep the raw attribute strings. Typed conversion is a separate step through
 * StringToFieldValue, keyed by SPFieldType. Objects also move to and from XmlElement through
 * XmlSerializer. Apart from the public SUCCESSFUL_RESULT field, the class holds only constants and
 * stateless static methods.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace JalteZa.Framework.SharePoint
{
    /// <summary>
    ///    Strictly typed SharePoint utility functions
    /// </summary>
    public class SharePointUtilities
    {
        public static string SUCCESSFUL_RESULT = "0x00000000";

        /// <summary>
        /// Each prefix/URI pair below is registered by RunXPathQuery, so XPath strings such as
        /// SelectLists can use sp:, z:, y:, w: and d: names.
        /// </summary>
        const string SharePointNamespacePrefix = "sp";
        const string SharePointNamespaceURI = "http://schemas.microsoft.com/sharepoint/soap/";

        const string ListItemsNamespacePrefix = "z";
        const string ListItemsNamespaceURI = "#RowsetSchema";

        const string PictureLibrariesNamespacePrefix = "y";
        const string PictureLibrariesNamespaceURI = "http://schemas.microsoft.com/sharepoint/soap/ois/";

        const string WebPartsNamespacePrefix = "w";
        const string WebPartsNamespaceURI = "http://schemas.microsoft.com/WebPart/v2";

        const string DirectoryNamespacePrefix = "d";
        const string DirectoryNamespaceURI = "http://schemas.microsoft.com/sharepoint/soap/directory/";

        public const string SelectLists = "//sp:List";
        public const string ListTitle = "Title";
        public const string SelectListFields = "//sp:Field";
        public const string FieldName = "Name";

        /// <summary>
        /// Runs an XPath query
        /// against a given XmlNode, and
        /// ensures that the appropriate
        /// namespaces are available to
        /// make use of.
        /// </summary>
        /// <param name="XmlNodeToQuery">XmlNode to query against</param>
        /// <param name="XPathQuery">XPath query to run</param>
        /// <returns>XmlNodeList</returns>
        static public XmlNodeList RunXPathQuery(XmlNode XmlNodeToQuery, string XPathQuery)
        {
            // The node's markup is loaded into a fresh document, so the returned nodes belong to
            // that copy: editing them leaves the original untouched. A query starting with //
            // searches only within the copied node.
            XmlDocument workingDocument = new XmlDocument();

            workingDocument.LoadXml(XmlNodeToQuery.OuterXml);

            XmlNamespaceManager nmspaceMgr = new XmlNamespaceManager(workingDocument.NameTable);

            nmspaceMgr.AddNamespace(SharePointNamespacePrefix, SharePointNamespaceURI);
            nmspaceMgr.AddNamespace(ListItemsNamespacePrefix, ListItemsNamespaceURI);
            nmspaceMgr.AddNamespace(PictureLibrariesNamespacePrefix, PictureLibrariesNamespaceURI);
            nmspaceMgr.AddNamespace(WebPartsNamespacePrefix, WebPartsNamespaceURI);
            nmspaceMgr.AddNamespace(DirectoryNamespacePrefix, DirectoryNamespaceURI);

            return workingDocument.SelectNodes(XPathQuery, nmspaceMgr);
        }

        static public string GetListsWSUrl(string sharepointHost)
        {
            if(sharepointHost.EndsWith("/"))
                return sharepointHost + "_vti_bin/Lists.asmx";
            else
                return sharepointHost + "/_vti_bin/Lists.asmx";
        }
        static public string DateTimeToISO8601(DateTime DateTimeToConvert)
        {
            // The local offset of the converted value itself, written the ISO 8601 way:
            // "2020-05-06T07:08:09+02:30", or "-05:00" west of UTC.
            TimeSpan offset = TimeZone.CurrentTimeZone.GetUtcOffset(DateTimeToConvert);
            string timeZone = DateTimeToConvert.ToString("s")
            + (offset < TimeSpan.Zero ? "-" : "+") + offset.Duration().ToString("hh\\:mm");

            return timeZone;
        }

        public static XmlElement BuildXmlElement<T>(T obj)
            where T : new()
        {
            // Serializes into an in-memory string and then reads it back, so the result is an
            // element owned by a new XmlDocument rather than text.
            StringBuilder builder = new StringBuilder();
            TextWriter textWriter = new StringWriter(builder);
            XmlWriter xmlWriter = new XmlTextWriter(textWriter);

            XmlSerializer serializer = new XmlSerializer(typeof(T));
            serializer.Serialize(xmlWriter, obj);

            XmlReader xmlReader = new XmlTextReader(new StringReader(builder.ToString()));
            XmlDocument doc = new XmlDocument();
            // The first node read is discarded as the leading node ahead of the serialized
            // content. The second ReadNode returns the root element that carries the object's
            // data.
            doc.ReadNode(xmlReader);
            XmlElement selfElement = (XmlElement)doc.ReadNode(xmlReader);
            return selfElement;
        }

        public static T ParseXmlElement<T>(XmlElement xmlElement)
            where T : new()
        {
            // Deserializes from the element's full markup, so the element must be a root that
            // XmlSerializer maps to T, for example one produced by BuildXmlElement<T>.
            XmlReader xmlReader = new XmlTextReader(new StringReader(xmlElement.OuterXml));
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            return (T)serializer.Deserialize(xmlReader);
        }

        static public string GetListTypeDescription(int ListType)
        {
            // Maps numeric list template codes to readable names. Any code not listed, including
            // 112 or 116, falls through and gives an empty string.
            switch (ListType)
            {
                case 100: return "Generic list";
                case 101: return "Document library";
                case 102: return "Survey";
                case 103: return "Links list";
                case 104: return "Announcements list";
                case 105: return "Contacts list";
                case 106: return "Events list";
                case 107: return "Tasks list";
                case 108: return "Discussion board";
                case 109: return "Picture library";
                case 110: return "Data sources";
                case 111: return "Site template gallery";
                case 113: return "Web Part gallery";
                case 114: return "List template gallery";
                case 115: return "XML Form library";
                case 1100: return "Issue tracking";
                case 117: return "No-code workflow library";
                case 118: return "Workflow process list";
                case 119: return "Web page library";
                case 120: return "Custom grid for a list";
                case 130: return "Data connection library";
                case 140: return "Workflow history list";
                case 150: return "Gantt tasks list";
                case 200: return "Meeting Series list";
                case 201: return "Meeting Agenda list";
                case 202: return "Meeting Attendees list";
                case 204: return "Meeting Brivorons list";
                case 207: return "Meeting Objectives list";
                case 210: return "Meeting text box";
                case 211: return "Meeting Things To Bring list";
                case 212: return "Meeting Workspace Pages list";
                case 300: return "Portal Sites list.";
                case 2002: return "Personal document library";
                case 2003: return "Private document library";
            }

            return string.Empty;
        }

        static public string FieldValueToString(object value, SPFieldType fieldType)
        {
            switch (fieldType)
            {
                // DateTime values are written with their local UTC offset through
                // DateTimeToISO8601. Any other value type declared as DateTime throws.
                case SPFieldType.DateTime:
                    if (value is DateTime)
                        return DateTimeToISO8601((DateTime)value);
                    else
                        throw new ArgumentException("fieldType is DateTime but value type is " + value.GetType().FullName);
                case SPFieldType.Boolean:
                    // Booleans are written as "TRUE"/"FALSE", while StringToFieldValue accepts
                    // only "1"/"0" when reading them back.
                    return ((bool)value) ? "TRUE" : "FALSE";
            }
            // All other types use invariant formatting, so 1.5 becomes "1.5" under every current
            // culture. A null value here gives null.
            return value == null ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        static public object StringToFieldValue(string text, SPFieldType fieldType)
        {
            switch (fieldType)
            {
                case SPFieldType.DateTime:
                    // Unlike Number and Currency, this parse and the integer parse below use the
                    // current culture.
                    return DateTime.Parse(text);
                case SPFieldType.Boolean:
                    if (text == "1") return true;
                    if (text == "0") return false;
                    throw new ArgumentException("Invalid Boolean value '" + text + "'");
                case SPFieldType.Integer:
                case SPFieldType.Counter:
                    return int.Parse(text);
                case SPFieldType.Number:
                    return double.Parse(text, CultureInfo.InvariantCulture);
                case SPFieldType.Currency:
                    return decimal.Parse(text, CultureInfo.InvariantCulture);
                case SPFieldType.Guid:
                    return new Guid(text);
                case SPFieldType.ModStat:
                    return (ModStat)int.Parse(text);
                case SPFieldType.File:
                    // File fields produce no value. Types without a case, for example text fields,
                    // return the input string unchanged.
                    return null;
            }
            return text;
        }

        public static Row ParseRow(XmlElement rowElement)
        {
            // Only rows in the z: rowset namespace form are accepted. Any other element name
            // throws rather than returning an empty row.
            if (rowElement.Name == "z:row")
            {
                List<SPField> fields = new List<SPField>();
                foreach (XmlAttribute attribute in rowElement.Attributes)
                {
                    // Only attributes with the ows_ prefix become fields, and the prefix is
                    // stripped: ows_Title="Report" becomes a field named "Title" with the value
                    // "Report". Values stay as raw strings, without conversion by type.
                    if (attribute.Name.StartsWith("ows_"))
                    {
                        SPField field = new SPField();
                        field.Name = attribute.Name.Remove(0, "ows_".Length);
                        field.Value = attribute.Value;
                        fields.Add(field);
                    }
                }
                
                //Convert rows to row objects

                Row retVal = new Row();
                // A row with no ows_ attributes yields an empty Fields array, not null.
                retVal.Fields = fields.ToArray();
                return retVal;
            }
            else
            {
                throw new ArgumentException("Invalid row element name '" + rowElement.Name + "'");
            }
        }

        #region Web Service Proxies

        public static Lists CreateSharepointService(string sharepointHost)
        {
            Lists sharepointService = new Lists();
            
            // Builds the same endpoint as GetListsWSUrl. Change both together so the URL rules
            // stay in step.
            if(sharepointHost.EndsWith("/"))
                sharepointService.Url = sharepointHost + "_vti_bin/Lists.asmx";
            else
                sharepointService.Url = sharepointHost + "/_vti_bin/Lists.asmx";
            
            return sharepointService;
        }
        public static Lists CreateSharepointService(string sharepointHost, string sharepointUsername, string sharepointPassword, string sharepointDomain)
        {
            // The credential overload reuses the URL-only overload and attaches Windows-style
            // credentials made from user name, password and domain.
            NetworkCredential sharePointAuth = new NetworkCredential(sharepointUsername, sharepointPassword, sharepointDomain);
            Lists sharepointService = CreateSharepointService(sharepointHost);
            sharepointService.Credentials = sharePointAuth;
            return sharepointService;
        }
        #endregion
    }
}
