namespace JalteZa.Core.Ensemble.WorkflowTasks {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Task))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaskAssignment))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaskAttribute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaskAttributeValue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaskDelegation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaskGridColumn))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaskInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaskResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaskType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public abstract class EntityBase {
    }
}
