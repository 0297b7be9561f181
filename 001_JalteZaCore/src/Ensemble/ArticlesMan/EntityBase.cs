namespace JalteZa.Core.Ensemble.ArticlesMan {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractPermissionEntity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Blog))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BlogCategory))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BlogCategoryPermission))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BlogContentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BlogEntry))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BlogEntryComment))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BlogEntryHistory))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BlogPermission))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public abstract class EntityBase {
    }
}
