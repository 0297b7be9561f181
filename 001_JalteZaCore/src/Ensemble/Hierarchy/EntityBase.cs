namespace JalteZa.Core.Ensemble.Hierarchy {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractPermissionEntity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HierarchyCategory))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HierarchyCategoryPermission))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HierarchyItem))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public abstract class EntityBase {
    }
}
