namespace JalteZa.Core.Ensemble.Discussions {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractPermissionEntity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Forum))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ForumGroup))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ForumPermission))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ForumThread))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ForumThreadItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RatingThreadItem))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public abstract class EntityBase {
    }
}
