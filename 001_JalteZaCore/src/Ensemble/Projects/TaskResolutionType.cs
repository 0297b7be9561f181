namespace JalteZa.Core.Ensemble.Projects {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public enum TaskResolutionType {
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        Fixed,
        
        /// <remarks/>
        WontFix,
        
        /// <remarks/>
        Duplicate,
        
        /// <remarks/>
        CannotReproduce,
        
        /// <remarks/>
        ByDesign,
    }
}
