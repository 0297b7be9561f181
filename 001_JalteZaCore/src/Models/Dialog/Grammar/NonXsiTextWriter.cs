/*
 * Removes attributes in the XML Schema instance namespace, and the xmlns:xsi and xmlns:xsd
 * namespace declarations, from the XML this XmlTextWriter writes. WriteStartAttribute sets a flag
 * when such an attribute begins. While the flag is set, WriteString drops the attribute's value,
 * and WriteEndAttribute clears the flag instead of closing the attribute.
 */
namespace JalteZa.Core.Models.Dialog.Grammar
{
    using System.IO;
    using System.Xml;

    /// <summary>
    /// XML writer that leaves out the schema-instance and schema namespace declarations and xsi:
    /// attributes the XmlSerializer adds, so the grammar is plain GRXML.
    /// </summary>
    public class NonXsiTextWriter : XmlTextWriter
    {
        private const string XSI_NAMESPACE = "http://www.w3.org/2001/XMLSchema-instance";
        private const string XSD_NAMESPACE = "http://www.w3.org/2001/XMLSchema";
        /// <summary>
        /// True only between the start and the end of an attribute being left out.
        /// </summary>
        private bool skipAttribute = false;

        public NonXsiTextWriter(TextWriter writer) : base(writer)
        {
        }

        public override void WriteStartAttribute(string prefix, string localName, string ns)
        {
            // For example, xmlns:xsi has prefix "xmlns" and local name "xsi", and xsi:type has ns
            // equal to XSI_NAMESPACE, so both are skipped.
            if (ns == XSI_NAMESPACE || (prefix == "xmlns" && (localName == "xsi" || localName == "xsd")))
            {
                skipAttribute = true;
                return;
            }
            base.WriteStartAttribute(prefix, localName, ns);
        }

        public override void WriteString(string text)
        {
            if (skipAttribute)
                return;
            base.WriteString(text);
        }

        public override void WriteEndAttribute()
        {
            if (skipAttribute)
            {
                skipAttribute = false;
                return;
            }
            base.WriteEndAttribute();
        }
    }
}
