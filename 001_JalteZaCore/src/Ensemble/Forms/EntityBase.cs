namespace JalteZa.Core.Ensemble.Forms {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractPermissionEntity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DirectoryCategoryEntries))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DirectoryCategoryEntryPermissions))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Form))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FormsCategory))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FormsCategoryPermission))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public abstract class EntityBase {
    }
}
