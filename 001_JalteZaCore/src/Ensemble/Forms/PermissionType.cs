namespace JalteZa.Core.Ensemble.Forms {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public enum PermissionType {
        
        /// <remarks/>
        Unknown,
        
        /// <remarks/>
        User,
        
        /// <remarks/>
        Group,
        
        /// <remarks/>
        Permission,
        
        /// <remarks/>
        Organization,
    }
}
