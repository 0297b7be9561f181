using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
namespace JalteZa.Core.Ensemble.Applications {
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    [FlagsAttribute()]
    public enum DirectoryPermissionType {
        
        None = 1,
        
        CanEdit = 2,
    }
}
