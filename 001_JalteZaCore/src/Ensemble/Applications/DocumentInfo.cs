using System;
using System.Xml.Serialization;

namespace JalteZa.Core.Ensemble.Applications
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace="http://garrenia.com/ensemble")]
    public class DocumentInfo : EntityBase
    {
        private string documentIDField;
        private string nameField;
        private string descriptionField;
        private string keywordsField;
        private string documentTypeIDField;
        private string expectedDocumentIdField;
        private string checkedoutUserIDField;
        private DateTime checkedoutDateField;
        private CheckoutType? checkedoutTypeField;
        private DateTime checkedoutUntilField;
        private int releaseVersionsToKeepField;
        private int majorVersionsToKeepField;
        private int minorVersionsToKeepField;
        private bool keepMajorVersionsOfPriorReleaseVersionsField;
        private bool keepMinorVersionsOfPriorMajorVersionsField;
        private string lastDocumentVersionIDField;
        private string documentTypeNameField;
        private string documentTypeExtensionField;
        private string documentMimeTypeField;
        private int lastReleaseVersionField;
        private int lastMajorVersionField;
        private int lastMinorVersionField;
        private DateTime lastPostedOnField;
        private string lastPostedByUserField;
        private long lastDocumentSizeBeforeCompressionField;
        private long lastDocumentSizeAfterCompressionField;
        private string lastVersionNotesField;

        public string DocumentID
        {
            get
            {
                return documentIDField;
            }
            set
            {
                documentIDField = value;
            }
        }

        public string Name
        {
            get
            {
                return nameField;
            }
            set
            {
                nameField = value;
            }
        }
        public string Description
        {
            get
            {
                return descriptionField;
            }
            set
            {
                descriptionField = value;
            }
        }
        public string Keywords
        {
            get
            {
                return keywordsField;
            }
            set
            {
                keywordsField = value;
            }
        }
        public string DocumentTypeID
        {
            get
            {
                return documentTypeIDField;
            }
            set
            {
                documentTypeIDField = value;
            }
        }
        public string ExpectedDocumentId
        {
            get
            {
                return expectedDocumentIdField;
            }
            set
            {
                expectedDocumentIdField = value;
            }
        }
        public string CheckedoutUserID
        {
            get
            {
                return checkedoutUserIDField;
            }
            set
            {
                checkedoutUserIDField = value;
            }
        }
        public DateTime CheckedoutDate
        {
            get
            {
                return checkedoutDateField;
            }
            set
            {
                checkedoutDateField = value;
            }
        }
        [XmlElement(IsNullable = true)]
        public CheckoutType? CheckedoutType
        {
            get
            {
                return checkedoutTypeField;
            }
            set
            {
                checkedoutTypeField = value;
            }
        }
        public DateTime CheckedoutUntil
        {
            get
            {
                return checkedoutUntilField;
            }
            set
            {
                checkedoutUntilField = value;
            }
        }
        public int ReleaseVersionsToKeep
        {
            get
            {
                return releaseVersionsToKeepField;
            }
            set
            {
                releaseVersionsToKeepField = value;
            }
        }
        public int MajorVersionsToKeep
        {
            get
            {
                return majorVersionsToKeepField;
            }
            set
            {
                majorVersionsToKeepField = value;
            }
        }
        public int MinorVersionsToKeep
        {
            get
            {
                return minorVersionsToKeepField;
            }
            set
            {
                minorVersionsToKeepField = value;
            }
        }
        public bool KeepMajorVersionsOfPriorReleaseVersions
        {
            get
            {
                return keepMajorVersionsOfPriorReleaseVersionsField;
            }
            set
            {
                keepMajorVersionsOfPriorReleaseVersionsField = value;
            }
        }
        public bool KeepMinorVersionsOfPriorMajorVersions
        {
            get
            {
                return keepMinorVersionsOfPriorMajorVersionsField;
            }
            set
            {
                keepMinorVersionsOfPriorMajorVersionsField = value;
            }
        }
        public string LastDocumentVersionID
        {
            get
            {
                return lastDocumentVersionIDField;
            }
            set
            {
                lastDocumentVersionIDField = value;
            }
        }
        public string DocumentTypeName
        {
            get
            {
                return documentTypeNameField;
            }
            set
            {
                documentTypeNameField = value;
            }
        }
        public string DocumentTypeExtension
        {
            get
            {
                return documentTypeExtensionField;
            }
            set
            {
                documentTypeExtensionField = value;
            }
        }
        public string DocumentMimeType
        {
            get
            {
                return documentMimeTypeField;
            }
            set
            {
                documentMimeTypeField = value;
            }
        }
        public int LastReleaseVersion
        {
            get
            {
                return lastReleaseVersionField;
            }
            set
            {
                lastReleaseVersionField = value;
            }
        }
        public int LastMajorVersion
        {
            get
            {
                return lastMajorVersionField;
            }
            set
            {
                lastMajorVersionField = value;
            }
        }
        public int LastMinorVersion
        {
            get
            {
                return lastMinorVersionField;
            }
            set
            {
                lastMinorVersionField = value;
            }
        }
        public DateTime LastPostedOn
        {
            get
            {
                return lastPostedOnField;
            }
            set
            {
                lastPostedOnField = value;
            }
        }
        public string LastPostedByUser
        {
            get
            {
                return lastPostedByUserField;
            }
            set
            {
                lastPostedByUserField = value;
            }
        }
        public long LastDocumentSizeBeforeCompression
        {
            get
            {
                return lastDocumentSizeBeforeCompressionField;
            }
            set
            {
                lastDocumentSizeBeforeCompressionField = value;
            }
        }
        public long LastDocumentSizeAfterCompression
        {
            get
            {
                return lastDocumentSizeAfterCompressionField;
            }
            set
            {
                lastDocumentSizeAfterCompressionField = value;
            }
        }
        public string LastVersionNotes
        {
            get
            {
                return lastVersionNotesField;
            }
            set
            {
                lastVersionNotesField = value;
            }
        }
    }
}
