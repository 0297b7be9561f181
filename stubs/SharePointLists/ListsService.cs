// Stand-in for the SharePoint Lists web service (_vti_bin/Lists.asmx): a small HTTP server on
// 127.0.0.1 that answers the SOAP calls GetListItems (CAML query) and UpdateListItems (batch)
// from lists kept in memory. Like the real service it takes And/Or with exactly two children.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;

namespace SharePointListsStandIn
{
    public class ListsService
    {
        public const string SoapNamespace = "http://schemas.microsoft.com/sharepoint/soap/";
        private const string EnvelopeNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, List<Dictionary<string, string>>> lists =
            new Dictionary<string, List<Dictionary<string, string>>>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// One counter numbers the new items of every list in this stub, so IDs run on from one
        /// list into the next; SharePoint numbers the items of each list on its own.
        /// </summary>
        private int nextId = 1;

        /// <summary>The site address; the service answers at SiteUrl + "_vti_bin/Lists.asmx".</summary>
        public readonly string SiteUrl;

        public ListsService()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            SiteUrl = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(SiteUrl);
        }

        /// <summary>Adds an empty list.</summary>
        public void AddList(string name)
        {
            lock (lists) lists[name] = new List<Dictionary<string, string>>();
        }

        public void Start()
        {
            listener.Start();
            Thread thread = new Thread(Serve);
            thread.IsBackground = true;
            thread.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                try { Answer(context); }
                catch (Exception) { }
            }
        }

        private void Answer(HttpListenerContext context)
        {
            string body;
            int status = 200;
            try
            {
                XmlDocument request = new XmlDocument();
                request.Load(context.Request.InputStream);
                XmlElement call = (XmlElement)request.GetElementsByTagName("Body", EnvelopeNamespace)[0].FirstChild;
                while (call != null && call.NodeType != XmlNodeType.Element) call = (XmlElement)call.NextSibling;
                lock (lists)
                {
                    // Any path under SiteUrl and any SOAPAction reach this dispatch, because the
                    // stub only looks at the element inside the SOAP Body; SharePoint answers
                    // these calls at _vti_bin/Lists.asmx only.
                    if (call.LocalName == "GetListItems")
                        body = GetListItems(call);
                    else if (call.LocalName == "UpdateListItems")
                        body = UpdateListItems(call);
                    else
                        throw new InvalidOperationException("Unknown operation " + call.LocalName);
                }
            }
            catch (Exception e)
            {
                status = 500;
                body = "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" + Escape(e.Message) + "</faultstring><detail /></soap:Fault>";
            }
            byte[] bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\""
                + EnvelopeNamespace + "\"><soap:Body>" + body + "</soap:Body></soap:Envelope>");
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.OutputStream.Close();
        }

        private List<Dictionary<string, string>> FindList(XmlElement call)
        {
            string name = Child(call, "listName").InnerText;
            List<Dictionary<string, string>> rows;
            // Only a list title is looked up here, ignoring case; SharePoint also accepts the
            // list's GUID as listName.
            if (!lists.TryGetValue(name, out rows))
                throw new ArgumentException("List does not exist: " + name);
            return rows;
        }

        private static XmlElement Child(XmlElement parent, string localName)
        {
            foreach (XmlNode n in parent.ChildNodes)
                if (n is XmlElement && n.LocalName == localName) return (XmlElement)n;
            return null;
        }

        private string GetListItems(XmlElement call)
        {
            List<Dictionary<string, string>> rows = FindList(call);
            XmlElement query = Child(call, "query");
            XmlElement where = null;
            if (query != null)
            {
                XmlElement q = Child(query, "Query");
                if (q != null) where = Child(q, "Where");
            }
            StringBuilder sb = new StringBuilder();
            int count = 0;
            // The stub does not read rowLimit, viewName or viewFields, so every matching row comes
            // back with all of its fields; SharePoint limits the rows and fields by these
            // arguments or by the default view.
            foreach (Dictionary<string, string> row in rows)
            {
                if (where != null && !Matches(FirstElement(where), row)) continue;
                sb.Append(RowXml(row));
                count++;
            }
            return "<GetListItemsResponse xmlns=\"" + SoapNamespace + "\"><GetListItemsResult>"
                + "<listitems xmlns:s=\"uuid:BDC6E3F0-6DA3-11d1-A2A3-00AA00C14882\" xmlns:dt=\"uuid:C2F41010-65B3-11d1-A29F-00AA00C14882\""
                + " xmlns:rs=\"urn:schemas-microsoft-com:rowset\" xmlns:z=\"#RowsetSchema\">"
                + "<rs:data ItemCount=\"" + count + "\">" + sb + "</rs:data></listitems></GetListItemsResult></GetListItemsResponse>";
        }

        private static XmlElement FirstElement(XmlElement parent)
        {
            foreach (XmlNode n in parent.ChildNodes)
                if (n is XmlElement) return (XmlElement)n;
            throw new ArgumentException("Empty element " + parent.LocalName);
        }

        private static bool Matches(XmlElement condition, Dictionary<string, string> row)
        {
            if (condition.LocalName == "And" || condition.LocalName == "Or")
            {
                List<XmlElement> operands = new List<XmlElement>();
                foreach (XmlNode n in condition.ChildNodes)
                    if (n is XmlElement) operands.Add((XmlElement)n);
                if (operands.Count != 2)
                    throw new ArgumentException("Cannot complete this action. <" + condition.LocalName + "> takes exactly two conditions.");
                bool left = Matches(operands[0], row);
                bool right = Matches(operands[1], row);
                return condition.LocalName == "And" ? left && right : left || right;
            }
            string field = Child(condition, "FieldRef").GetAttribute("Name");
            string actual;
            row.TryGetValue(field, out actual);
            if (condition.LocalName == "IsNull") return string.IsNullOrEmpty(actual);
            if (condition.LocalName == "IsNotNull") return !string.IsNullOrEmpty(actual);
            XmlElement valueElement = Child(condition, "Value");
            string value = valueElement.InnerText;
            if (actual == null) return false;
            int order = Compare(actual, value, valueElement.GetAttribute("Type"));
            switch (condition.LocalName)
            {
                case "Eq": return order == 0;
                case "Neq": return order != 0;
                case "Gt": return order > 0;
                case "Lt": return order < 0;
                case "Geq": return order >= 0;
                case "Leq": return order <= 0;
                case "Contains": return actual.IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0;
                case "BeginsWith": return actual.StartsWith(value, StringComparison.OrdinalIgnoreCase);
            }
            throw new ArgumentException("Unknown CAML element " + condition.LocalName);
        }

        private static int Compare(string actual, string value, string type)
        {
            if (type == "Integer" || type == "Counter" || type == "Number" || type == "Currency")
                return decimal.Parse(actual, CultureInfo.InvariantCulture).CompareTo(decimal.Parse(value, CultureInfo.InvariantCulture));
            if (type == "DateTime")
                return DateTimeOffset.Parse(actual, CultureInfo.InvariantCulture).CompareTo(DateTimeOffset.Parse(value, CultureInfo.InvariantCulture));
            return string.Compare(actual, value, StringComparison.OrdinalIgnoreCase);
        }

        private string UpdateListItems(XmlElement call)
        {
            List<Dictionary<string, string>> rows = FindList(call);
            XmlElement batch = FirstElement(Child(call, "updates"));
            StringBuilder sb = new StringBuilder();
            foreach (XmlNode n in batch.ChildNodes)
            {
                XmlElement method = n as XmlElement;
                // The Batch OnError attribute is not read, so every Method runs even after one has
                // failed; SharePoint stops at the first error unless OnError is Continue.
                if (method == null || method.LocalName != "Method") continue;
                Dictionary<string, string> fields = new Dictionary<string, string>();
                foreach (XmlNode f in method.ChildNodes)
                    if (f is XmlElement && f.LocalName == "Field")
                        fields[((XmlElement)f).GetAttribute("Name")] = f.InnerText;
                string cmd = method.GetAttribute("Cmd");
                Dictionary<string, string> row = null;
                string error = "0x00000000";
                string errorText = null;
                if (cmd == "New")
                {
                    row = new Dictionary<string, string>(fields);
                    row["ID"] = (nextId++).ToString(CultureInfo.InvariantCulture);
                    // A new row holds only the fields that were sent, plus ID; SharePoint also
                    // fills its own fields such as Created and Modified.
                    rows.Add(row);
                }
                else
                {
                    string id;
                    fields.TryGetValue("ID", out id);
                    row = rows.Find(delegate(Dictionary<string, string> r) { return r["ID"] == id; });
                    if (row == null)
                    {
                        error = "0x81020016";
                        errorText = "Item does not exist. It may have been deleted by another user.";
                    }
                    else if (cmd == "Delete")
                    {
                        rows.Remove(row);
                    }
                    else
                    {
                        foreach (KeyValuePair<string, string> kv in fields) row[kv.Key] = kv.Value;
                    }
                }
                sb.Append("<Result ID=\"" + Escape(method.GetAttribute("ID")) + "," + Escape(cmd) + "\"><ErrorCode>" + error + "</ErrorCode>");
                if (errorText != null) sb.Append("<ErrorText>" + Escape(errorText) + "</ErrorText>");
                if (row != null && cmd != "Delete" && errorText == null) sb.Append(RowXml(row));
                sb.Append("</Result>");
            }
            return "<UpdateListItemsResponse xmlns=\"" + SoapNamespace + "\"><UpdateListItemsResult><Results xmlns=\"" + SoapNamespace + "\">"
                + sb + "</Results></UpdateListItemsResult></UpdateListItemsResponse>";
        }

        private static string RowXml(Dictionary<string, string> row)
        {
            StringBuilder sb = new StringBuilder("<z:row xmlns:z=\"#RowsetSchema\"");
            foreach (KeyValuePair<string, string> kv in row)
                sb.Append(" ows_" + kv.Key + "=\"" + Escape(kv.Value) + "\"");
            return sb.Append(" />").ToString();
        }

        private static string Escape(string s)
        {
            return s == null ? "" : s.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");
        }
    }
}
