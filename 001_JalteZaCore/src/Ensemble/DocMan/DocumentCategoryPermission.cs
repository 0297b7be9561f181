namespace JalteZa.Core.Ensemble.DocMan {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class DocumentCategoryPermission : AbstractPermissionEntity {
        
        private string categoryIDField;
        
        private PermissionValue canViewAllDocumentsInCategoryField;
        
        private PermissionValue canEditCategoryField;
        
        private PermissionValue canDeleteCategoryField;
        
        private PermissionValue canAddSubcategoriesField;
        
        private PermissionValue canAddDocumentsToCategoryField;
        
        private PermissionValue canEditDocumentsInCategoryField;
        
        private PermissionValue canAddDocumentVersionField;
        
        private PermissionValue canModifyPermissionsField;
        
        private PermissionValue canChangeDocumentPermissionsField;
        
        private PermissionValue canDeleteDocumentField;
        
        private PermissionValue canDownloadHistoricalVersionsField;
        
        private PermissionValue notifyOnNewDocumentField;
        
        private PermissionValue notifyOnNewMinorVersionField;
        
        private PermissionValue notifyOnNewMajorVersionField;
        
        private PermissionValue notifyOnNewReleaseVersionField;
        
        private PermissionValue notifyOnDocumentDeleteField;
        
        private PermissionValue notifyOnPermissionsChangeField;
        
        public string CategoryID {
            get {
                return this.categoryIDField;
            }
            set {
                this.categoryIDField = value;
            }
        }
        
        public PermissionValue CanViewAllDocumentsInCategory {
            get {
                return this.canViewAllDocumentsInCategoryField;
            }
            set {
                this.canViewAllDocumentsInCategoryField = value;
            }
        }
        
        public PermissionValue CanEditCategory {
            get {
                return this.canEditCategoryField;
            }
            set {
                this.canEditCategoryField = value;
            }
        }
        
        public PermissionValue CanDeleteCategory {
            get {
                return this.canDeleteCategoryField;
            }
            set {
                this.canDeleteCategoryField = value;
            }
        }
        
        public PermissionValue CanAddSubcategories {
            get {
                return this.canAddSubcategoriesField;
            }
            set {
                this.canAddSubcategoriesField = value;
            }
        }
        
        public PermissionValue CanAddDocumentsToCategory {
            get {
                return this.canAddDocumentsToCategoryField;
            }
            set {
                this.canAddDocumentsToCategoryField = value;
            }
        }
        
        public PermissionValue CanEditDocumentsInCategory {
            get {
                return this.canEditDocumentsInCategoryField;
            }
            set {
                this.canEditDocumentsInCategoryField = value;
            }
        }
        
        public PermissionValue CanAddDocumentVersion {
            get {
                return this.canAddDocumentVersionField;
            }
            set {
                this.canAddDocumentVersionField = value;
            }
        }
        
        public PermissionValue CanModifyPermissions {
            get {
                return this.canModifyPermissionsField;
            }
            set {
                this.canModifyPermissionsField = value;
            }
        }
        
        public PermissionValue CanChangeDocumentPermissions {
            get {
                return this.canChangeDocumentPermissionsField;
            }
            set {
                this.canChangeDocumentPermissionsField = value;
            }
        }
        
        public PermissionValue CanDeleteDocument {
            get {
                return this.canDeleteDocumentField;
            }
            set {
                this.canDeleteDocumentField = value;
            }
        }
        
        public PermissionValue CanDownloadHistoricalVersions {
            get {
                return this.canDownloadHistoricalVersionsField;
            }
            set {
                this.canDownloadHistoricalVersionsField = value;
            }
        }
        
        public PermissionValue NotifyOnNewDocument {
            get {
                return this.notifyOnNewDocumentField;
            }
            set {
                this.notifyOnNewDocumentField = value;
            }
        }
        
        public PermissionValue NotifyOnNewMinorVersion {
            get {
                return this.notifyOnNewMinorVersionField;
            }
            set {
                this.notifyOnNewMinorVersionField = value;
            }
        }
        
        public PermissionValue NotifyOnNewMajorVersion {
            get {
                return this.notifyOnNewMajorVersionField;
            }
            set {
                this.notifyOnNewMajorVersionField = value;
            }
        }
        
        public PermissionValue NotifyOnNewReleaseVersion {
            get {
                return this.notifyOnNewReleaseVersionField;
            }
            set {
                this.notifyOnNewReleaseVersionField = value;
            }
        }
        
        public PermissionValue NotifyOnDocumentDelete {
            get {
                return this.notifyOnDocumentDeleteField;
            }
            set {
                this.notifyOnDocumentDeleteField = value;
            }
        }
        
        public PermissionValue NotifyOnPermissionsChange {
            get {
                return this.notifyOnPermissionsChangeField;
            }
            set {
                this.notifyOnPermissionsChangeField = value;
            }
        }
    }
}
