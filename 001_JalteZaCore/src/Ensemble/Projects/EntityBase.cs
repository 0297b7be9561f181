namespace JalteZa.Core.Ensemble.Projects {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Milestone))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Project))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectTaskReminder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectTaskType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaskAssignment))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Task))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResolvedTasksInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractPermissionEntity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BlogPermission))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DocumentCategoryPermission))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectPermission))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaskHistory))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public abstract class EntityBase {
    }
}
