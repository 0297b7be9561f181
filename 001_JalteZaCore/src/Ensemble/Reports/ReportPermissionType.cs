namespace JalteZa.Core.Ensemble.Reports {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.FlagsAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public enum ReportPermissionType {
        
        /// <remarks/>
        None = 1,
        
        /// <remarks/>
        CanView = 2,
        
        /// <remarks/>
        CanEdit = 4,
        
        /// <remarks/>
        CanDelete = 8,
    }
}
