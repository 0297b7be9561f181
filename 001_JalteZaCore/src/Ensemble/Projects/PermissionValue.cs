namespace JalteZa.Core.Ensemble.Projects {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public enum PermissionValue {
        
        /// <remarks/>
        Inherited,
        
        /// <remarks/>
        Allow,
        
        /// <remarks/>
        Deny,
    }
}
