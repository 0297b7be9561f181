namespace JalteZa.Core.Ensemble.Reports {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractPermissionEntity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractValidationObject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Report))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReportCategory))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReportCategoryPermission))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReportData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReportDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReportPermission))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public abstract class EntityBase {
    }
}
