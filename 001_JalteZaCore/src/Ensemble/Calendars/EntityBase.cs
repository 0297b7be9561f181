namespace JalteZa.Core.Ensemble.Calendars {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractPermissionEntity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Calendar))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CalendarEntry))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CalendarPermission))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CalendarSubview))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CalendarView))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CalendarViewPermission))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public abstract class EntityBase {
    }
}
