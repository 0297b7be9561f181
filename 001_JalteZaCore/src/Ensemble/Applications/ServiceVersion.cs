using System;
using JalteZa.Framework;
using System.ServiceModel;
using System.Web;
using System.Windows.Forms;
using System.Drawing;
using System.Security;
using System.Linq.Expressions;
using System.Xml;
using System.ComponentModel;
using System.ServiceModel.Channels;

namespace JalteZa.Core.Ensemble.Applications
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082"),
     System.SerializableAttribute(),
     System.Diagnostics.DebuggerStepThroughAttribute(),
     System.ComponentModel.DesignerCategoryAttribute("code"),
     System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://garrenia.com/ensemble")]
    public class ServiceVersion : EntityBase
    {

        private string serviceVersionIDField;

        private string serviceIDField;

        private int releaseVersionField;

        private int majorVersionField;

        private string notesField;

        private string uploadedByField;

        private DateTime uploadedOnField;

        private string virtualDirectoryField;

        public string ServiceVersionID
        {
            get { return this.serviceVersionIDField; }
            set { this.serviceVersionIDField = value; }
        }

        public string ServiceID
        {
            get { return this.serviceIDField; }
            set { this.serviceIDField = value; }
        }

        public int ReleaseVersion
        {
            get { return this.releaseVersionField; }
            set { this.releaseVersionField = value; }
        }

        public int MajorVersion
        {
            get { return this.majorVersionField; }
            set { this.majorVersionField = value; }
        }

        public string Notes
        {
            get { return this.notesField; }
            set { this.notesField = value; }
        }

        public string UploadedBy
        {
            get { return this.uploadedByField; }
            set { this.uploadedByField = value; }
        }

        public System.DateTime UploadedOn
        {
            get { return this.uploadedOnField; }
            set { this.uploadedOnField = value; }
        }

        public string VirtualDirectory
        {
            get { return this.virtualDirectoryField; }
            set { this.virtualDirectoryField = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceFile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VersionFile))]
    public class FileDataType
    {
        
        private string fileNameField;

        private byte[] fileDataField;

        public string fileName
        {
            get
            {
                return this.fileNameField;
            }
            set
            {
                this.fileNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] fileData
        {
            get
            {
                return this.fileDataField;
            }
            set
            {
                this.fileDataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VersionFile))]
    public class ServiceFile : FileDataType
    {
        
        private string keywordsField;

        private string documentTypeIDField;

        private string descriptionField;

        private DocumentKeyValuePair[] attributesField;

        public string keywords
        {
            get
            {
                return this.keywordsField;
            }
            set
            {
                this.keywordsField = value;
            }
        }

        public string DocumentTypeID
        {
            get { return this.documentTypeIDField; }
            set { this.documentTypeIDField = value; }
        }

        public string description
        {
            get { return this.descriptionField; }
            set { this.descriptionField = value; }
        }

        public DocumentKeyValuePair[] Attributes {
            get { return this.attributesField; }
            set { this.attributesField = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class VersionFile : ServiceFile
    {
        
        private string documentIDField;
        
        private string documentVersionIDField;
        
        private string notesField;
        
        private int releaseField;
        
        private int majorField;
        
        private int minorField;
        
        private long sizeField;
        
        private System.DateTime postedOnField;
        
        private string postedByField;
        
        private long cRCValueField;
        
        public string DocumentID
        {
            get
            {
                return this.documentIDField;
            }
            set
            {
                this.documentIDField = value;
            }
        }
        
        public string DocumentVersionID
        {
            get
            {
                return this.documentVersionIDField;
            }
            set
            {
                this.documentVersionIDField = value;
            }
        }
        
        public string notes
        {
            get
            {
                return this.notesField;
            }
            set
            {
                this.notesField = value;
            }
        }
        
        public int Release
        {
            get
            {
                return this.releaseField;
            }
            set
            {
                this.releaseField = value;
            }
        }
        
        public int Major
        {
            get
            {
                return this.majorField;
            }
            set
            {
                this.majorField = value;
            }
        }
        
        public int Minor
        {
            get
            {
                return this.minorField;
            }
            set
            {
                this.minorField = value;
            }
        }
        
        public long Size
        {
            get
            {
                return this.sizeField;
            }
            set
            {
                this.sizeField = value;
            }
        }
        
        public System.DateTime PostedOn
        {
            get
            {
                return this.postedOnField;
            }
            set
            {
                this.postedOnField = value;
            }
        }
        
        public string PostedBy
        {
            get
            {
                return this.postedByField;
            }
            set
            {
                this.postedByField = value;
            }
        }
        
        public long CRCValue
        {
            get
            {
                return this.cRCValueField;
            }
            set
            {
                this.cRCValueField = value;
            }
        }
    }
}
