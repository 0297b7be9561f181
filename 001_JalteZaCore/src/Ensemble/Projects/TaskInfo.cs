namespace JalteZa.Core.Ensemble.Projects {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class TaskInfo {
        
        private Task taskField;
        
        private TaskAssignment[] taskAssignmentsField;
        
        private TaskHistory[] taskHistoriesField;
        
        public Task Task {
            get {
                return this.taskField;
            }
            set {
                this.taskField = value;
            }
        }
        
        public TaskAssignment[] TaskAssignments {
            get {
                return this.taskAssignmentsField;
            }
            set {
                this.taskAssignmentsField = value;
            }
        }
        
        public TaskHistory[] TaskHistories {
            get {
                return this.taskHistoriesField;
            }
            set {
                this.taskHistoriesField = value;
            }
        }
    }
}
