namespace JalteZa.Core.Ensemble.DocMan {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public enum DocumentCategoryDeleteDocumentsOption {
        
        /// <remarks/>
        DeleteDocuments,
        
        /// <remarks/>
        MoveDocumentsToParent,
    }
}
