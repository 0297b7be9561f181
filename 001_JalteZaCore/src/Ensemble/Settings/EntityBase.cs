namespace JalteZa.Core.Ensemble.Settings {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractPermissionEntity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PageDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PagePermission))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebPartCatalog))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebPartCatalogPermission))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public abstract class EntityBase {
    }
}
