namespace JalteZa.Core.Ensemble.ArticlesMan {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class BlogPermission : AbstractPermissionEntity {
        
        private string blogIDField;
        
        private PermissionValue canViewField;
        
        private PermissionValue canEditField;
        
        private PermissionValue canDeleteField;
        
        private PermissionValue canMarkObsoleteField;
        
        private PermissionValue canViewEntryField;
        
        private PermissionValue canDeleteEntryField;
        
        private PermissionValue canAddEntryField;
        
        private PermissionValue canEditEntryField;
        
        private PermissionValue notifyOnChangesField;
        
        private PermissionValue notifyOnBeingReadField;
        
        private PermissionValue canViewCommentsField;
        
        private PermissionValue canAddCommentsField;
        
        public string BlogID {
            get {
                return this.blogIDField;
            }
            set {
                this.blogIDField = value;
            }
        }
        
        public PermissionValue CanView {
            get {
                return this.canViewField;
            }
            set {
                this.canViewField = value;
            }
        }
        
        public PermissionValue CanEdit {
            get {
                return this.canEditField;
            }
            set {
                this.canEditField = value;
            }
        }
        
        public PermissionValue CanDelete {
            get {
                return this.canDeleteField;
            }
            set {
                this.canDeleteField = value;
            }
        }
        
        public PermissionValue CanMarkObsolete {
            get {
                return this.canMarkObsoleteField;
            }
            set {
                this.canMarkObsoleteField = value;
            }
        }
        
        public PermissionValue CanViewEntry {
            get {
                return this.canViewEntryField;
            }
            set {
                this.canViewEntryField = value;
            }
        }
        
        public PermissionValue CanDeleteEntry {
            get {
                return this.canDeleteEntryField;
            }
            set {
                this.canDeleteEntryField = value;
            }
        }
        
        public PermissionValue CanAddEntry {
            get {
                return this.canAddEntryField;
            }
            set {
                this.canAddEntryField = value;
            }
        }
        
        public PermissionValue CanEditEntry {
            get {
                return this.canEditEntryField;
            }
            set {
                this.canEditEntryField = value;
            }
        }
        
        public PermissionValue NotifyOnChanges {
            get {
                return this.notifyOnChangesField;
            }
            set {
                this.notifyOnChangesField = value;
            }
        }
        
        public PermissionValue NotifyOnBeingRead {
            get {
                return this.notifyOnBeingReadField;
            }
            set {
                this.notifyOnBeingReadField = value;
            }
        }
        
        public PermissionValue CanViewComments {
            get {
                return this.canViewCommentsField;
            }
            set {
                this.canViewCommentsField = value;
            }
        }
        
        public PermissionValue CanAddComments {
            get {
                return this.canAddCommentsField;
            }
            set {
                this.canAddCommentsField = value;
            }
        }
    }
}
