/*
 * Models the Batch element sent to SharePoint's SOAP services, for use with XmlSerializer. Each
 * optional attribute has a public Specified flag that the serializer checks. Each setter raises
 * its flag, so an attribute is written only after it has been assigned, and clearing the flag
 * drops it again. Methods become repeated Method child elements. BuildXmlElement hands this object
 * to SharePointUtilities to produce the XmlElement.
 */
using System;
using System.Xml.Serialization;

namespace JalteZa.Framework.SharePoint
{
    [XmlRoot(ElementName = "Batch", Namespace = "http://schemas.microsoft.com/sharepoint/soap/")]
    public class SPBatch
    {
        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML; XmlSerializer pairs it with OnError
        /// through the NameSpecified naming pattern.
        /// </summary>
        [XmlIgnore]
        public bool OnErrorSpecified;

        private ErrorBehaivor _onError;

        [XmlIgnore]
        public bool ListVersionSpecified;

        private int _listVersion;

        [XmlIgnore]
        public bool VersionSpecified;

        private string _version;

        [XmlIgnore]
        public bool ViewNameSpecified;

        private Guid _viewName;
 
        [XmlElement("Method")]
        public SPMethod[] Methods;

        [XmlAttribute(AttributeName = "OnError")]
        public ErrorBehaivor OnError
        {
            get
            {
                return this._onError;
            }
            set
            {
                this._onError = value;
                this.OnErrorSpecified = true;
            }
        }

        [XmlAttribute(AttributeName = "ListVersion")]
        public int ListVersion
        {
            get
            {
                return this._listVersion;
            }
            set
            {
                this._listVersion = value;
                this.ListVersionSpecified = true;
            }
        }

        [XmlAttribute(AttributeName = "Version")]
        public string Version
        {
            get
            {
                return this._version;
            }
            set
            {
                this._version = value;
                this.VersionSpecified = true;
            }
        }

        [XmlAttribute(AttributeName = "ViewName")]
        public Guid ViewName
        {
            get
            {
                return this._viewName;
            }
            set
            {
                this._viewName = value;
                this.ViewNameSpecified = true;
            }
        }
        /// <summary>
        /// Builds an XmlElement with the data in this SPBatch
        /// </summary>
        /// <returns>An XmlElement</returns>
        public System.Xml.XmlElement BuildXmlElement()
        {
            // The result depends on the current property values and Specified flags, so set them
            // before calling.
            return SharePointUtilities.BuildXmlElement(this);
        }
    }
}
