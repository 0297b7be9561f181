using System;
using JalteZa.Framework;
using System.ServiceModel;
using System.Web;
using System.Windows.Forms;
using System.Security;
using System.Linq.Expressions;
using System.Xml;
using System.ComponentModel;
using System.ServiceModel.Channels;

namespace JalteZa.Core.Ensemble.DocMan
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082"),
     System.SerializableAttribute(),
     System.Diagnostics.DebuggerStepThroughAttribute(),
     System.ComponentModel.DesignerCategoryAttribute("code"),
     System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://garrenia.com/ensemble")]
    public class DocumentVersion : EntityBase {
        
        private string documentVersionIDField;
        
        private string documentIDField;
        
        private string notesField;
        
        private int releaseVersionField;
        
        private int majorVersionField;
        
        private int minorVersionField;
        
        private System.DateTime postedOnField;
        
        private string postedByUserField;
        
        private bool compressedField;
        
        private long documentSizeBeforeCompressionField;
        
        private long documentSizeAfterCompressionField;
        
        private long cRCValueField;
        
        private bool isExtractedField;
        
        private string extractedTextField;
        
        public string DocumentVersionID {
            get {
                return this.documentVersionIDField;
            }
            set {
                this.documentVersionIDField = value;
            }
        }
        
        public string DocumentID {
            get {
                return this.documentIDField;
            }
            set {
                this.documentIDField = value;
            }
        }
        
        public string Notes {
            get {
                return this.notesField;
            }
            set {
                this.notesField = value;
            }
        }
        
        public int ReleaseVersion {
            get {
                return this.releaseVersionField;
            }
            set {
                this.releaseVersionField = value;
            }
        }
        
        public int MajorVersion {
            get {
                return this.majorVersionField;
            }
            set {
                this.majorVersionField = value;
            }
        }
        
        public int MinorVersion {
            get {
                return this.minorVersionField;
            }
            set {
                this.minorVersionField = value;
            }
        }
        
        public System.DateTime PostedOn {
            get {
                return this.postedOnField;
            }
            set {
                this.postedOnField = value;
            }
        }
        
        public string PostedByUser {
            get {
                return this.postedByUserField;
            }
            set {
                this.postedByUserField = value;
            }
        }
        
        public bool Compressed {
            get {
                return this.compressedField;
            }
            set {
                this.compressedField = value;
            }
        }
        
        public long DocumentSizeBeforeCompression {
            get {
                return this.documentSizeBeforeCompressionField;
            }
            set {
                this.documentSizeBeforeCompressionField = value;
            }
        }
        
        public long DocumentSizeAfterCompression {
            get {
                return this.documentSizeAfterCompressionField;
            }
            set {
                this.documentSizeAfterCompressionField = value;
            }
        }
        
        public long CRCValue {
            get {
                return this.cRCValueField;
            }
            set {
                this.cRCValueField = value;
            }
        }
        
        public bool IsExtracted {
            get {
                return this.isExtractedField;
            }
            set {
                this.isExtractedField = value;
            }
        }
        
        public string ExtractedText {
            get {
                return this.extractedTextField;
            }
            set {
                this.extractedTextField = value;
            }
        }
    }
}
