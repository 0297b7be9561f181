namespace JalteZa.Core.Ensemble.Projects {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class ProjectPermission : AbstractPermissionEntity {
        
        private string projectIDField;
        
        private PermissionValue canViewProjectField;
        
        private PermissionValue canEditProjectField;
        
        private PermissionValue canAddSubProjectField;
        
        private PermissionValue canEditPermissionsField;
        
        private PermissionValue canAddTaskField;
        
        private PermissionValue canAssignTaskField;
        
        private PermissionValue canViewOthersTasksField;
        
        private PermissionValue canCloseTaskField;
        
        private PermissionValue canEditTaskField;
        
        private PermissionValue canRecieveTaskAssignmentsField;
        
        private PermissionValue notifyOnTaskAssignedToMeField;
        
        private PermissionValue notifyOnTaskActionRequiredField;
        
        private PermissionValue notifyOnTaskChangeField;
        
        private PermissionValue notifyOnAnyTaskClosureField;
        
        private PermissionValue notifyOnAnyTaskReOpenedField;
        
        private PermissionValue notifyOnAnyTaskCreatedField;
        
        private PermissionValue notifyOnAnyTaskAssignedField;
        
        private PermissionValue notifyOnPermissionChangesField;
        
        private PermissionValue notifyOnMyTaksChangedField;
        
        private PermissionValue notifyOnMyTaskReopenedField;
        
        public string ProjectID {
            get {
                return this.projectIDField;
            }
            set {
                this.projectIDField = value;
            }
        }
        
        public PermissionValue CanViewProject {
            get {
                return this.canViewProjectField;
            }
            set {
                this.canViewProjectField = value;
            }
        }
        
        public PermissionValue CanEditProject {
            get {
                return this.canEditProjectField;
            }
            set {
                this.canEditProjectField = value;
            }
        }
        
        public PermissionValue CanAddSubProject {
            get {
                return this.canAddSubProjectField;
            }
            set {
                this.canAddSubProjectField = value;
            }
        }
        
        public PermissionValue CanEditPermissions {
            get {
                return this.canEditPermissionsField;
            }
            set {
                this.canEditPermissionsField = value;
            }
        }
        
        public PermissionValue CanAddTask {
            get {
                return this.canAddTaskField;
            }
            set {
                this.canAddTaskField = value;
            }
        }
        
        public PermissionValue CanAssignTask {
            get {
                return this.canAssignTaskField;
            }
            set {
                this.canAssignTaskField = value;
            }
        }
        
        public PermissionValue CanViewOthersTasks {
            get {
                return this.canViewOthersTasksField;
            }
            set {
                this.canViewOthersTasksField = value;
            }
        }
        
        public PermissionValue CanCloseTask {
            get {
                return this.canCloseTaskField;
            }
            set {
                this.canCloseTaskField = value;
            }
        }
        
        public PermissionValue CanEditTask {
            get {
                return this.canEditTaskField;
            }
            set {
                this.canEditTaskField = value;
            }
        }
        
        public PermissionValue CanRecieveTaskAssignments {
            get {
                return this.canRecieveTaskAssignmentsField;
            }
            set {
                this.canRecieveTaskAssignmentsField = value;
            }
        }
        
        public PermissionValue NotifyOnTaskAssignedToMe {
            get {
                return this.notifyOnTaskAssignedToMeField;
            }
            set {
                this.notifyOnTaskAssignedToMeField = value;
            }
        }
        
        public PermissionValue NotifyOnTaskActionRequired {
            get {
                return this.notifyOnTaskActionRequiredField;
            }
            set {
                this.notifyOnTaskActionRequiredField = value;
            }
        }
        
        public PermissionValue NotifyOnTaskChange {
            get {
                return this.notifyOnTaskChangeField;
            }
            set {
                this.notifyOnTaskChangeField = value;
            }
        }
        
        public PermissionValue NotifyOnAnyTaskClosure {
            get {
                return this.notifyOnAnyTaskClosureField;
            }
            set {
                this.notifyOnAnyTaskClosureField = value;
            }
        }
        
        public PermissionValue NotifyOnAnyTaskReOpened {
            get {
                return this.notifyOnAnyTaskReOpenedField;
            }
            set {
                this.notifyOnAnyTaskReOpenedField = value;
            }
        }
        
        public PermissionValue NotifyOnAnyTaskCreated {
            get {
                return this.notifyOnAnyTaskCreatedField;
            }
            set {
                this.notifyOnAnyTaskCreatedField = value;
            }
        }
        
        public PermissionValue NotifyOnAnyTaskAssigned {
            get {
                return this.notifyOnAnyTaskAssignedField;
            }
            set {
                this.notifyOnAnyTaskAssignedField = value;
            }
        }
        
        public PermissionValue NotifyOnPermissionChanges {
            get {
                return this.notifyOnPermissionChangesField;
            }
            set {
                this.notifyOnPermissionChangesField = value;
            }
        }
        
        public PermissionValue NotifyOnMyTaksChanged {
            get {
                return this.notifyOnMyTaksChangedField;
            }
            set {
                this.notifyOnMyTaksChangedField = value;
            }
        }
        
        public PermissionValue NotifyOnMyTaskReopened {
            get {
                return this.notifyOnMyTaskReopenedField;
            }
            set {
                this.notifyOnMyTaskReopenedField = value;
            }
        }
    }
}
