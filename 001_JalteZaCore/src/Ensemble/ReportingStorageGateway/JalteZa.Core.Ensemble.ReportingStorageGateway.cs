namespace JalteZa.Core.Ensemble.ReportingStorageGateway{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class ProcessHistoryDataFilter {
        
        private bool commentsField;
        
        private CommentViewLevel commentViewLevelField;
        
        private bool historyMessagesField;
        
        private byte historyMessagesFilterField;
        
        private bool historyMessagesComponentsLinksField;
        
        private bool statusChangesField;
        
        public bool Comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
            }
        }
        
        public CommentViewLevel CommentViewLevel {
            get {
                return this.commentViewLevelField;
            }
            set {
                this.commentViewLevelField = value;
            }
        }
        
        public bool HistoryMessages {
            get {
                return this.historyMessagesField;
            }
            set {
                this.historyMessagesField = value;
            }
        }
        
        public byte HistoryMessagesFilter {
            get {
                return this.historyMessagesFilterField;
            }
            set {
                this.historyMessagesFilterField = value;
            }
        }
        
        public bool HistoryMessagesComponentsLinks {
            get {
                return this.historyMessagesComponentsLinksField;
            }
            set {
                this.historyMessagesComponentsLinksField = value;
            }
        }
        
        public bool StatusChanges {
            get {
                return this.statusChangesField;
            }
            set {
                this.statusChangesField = value;
            }
        }
    }
}
