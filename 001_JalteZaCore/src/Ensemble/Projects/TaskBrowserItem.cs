namespace JalteZa.Core.Ensemble.Projects {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class TaskBrowserItem {
        
        private string taskBrowserItemIDField;
        
        private TaskBrowserNode[] nodesField;
        
        private string labelField;
        
        private int countField;
        
        private string[] columnsField;
        
        private int columnField;
        
        private int rowField;
        
        private string colorField;
        
        public string TaskBrowserItemID {
            get {
                return this.taskBrowserItemIDField;
            }
            set {
                this.taskBrowserItemIDField = value;
            }
        }
        
        public TaskBrowserNode[] Nodes {
            get {
                return this.nodesField;
            }
            set {
                this.nodesField = value;
            }
        }
        
        public string Label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        public int Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
        
        public string[] Columns {
            get {
                return this.columnsField;
            }
            set {
                this.columnsField = value;
            }
        }
        
        public int Column {
            get {
                return this.columnField;
            }
            set {
                this.columnField = value;
            }
        }
        
        public int Row {
            get {
                return this.rowField;
            }
            set {
                this.rowField = value;
            }
        }
        
        public string Color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
            }
        }
    }
}
