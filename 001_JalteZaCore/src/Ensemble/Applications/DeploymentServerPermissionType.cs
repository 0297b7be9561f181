using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
namespace JalteZa.Core.Ensemble.Applications {
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    [FlagsAttribute()]
    public enum DeploymentServerPermissionType {
        
        None = 1,
        
        CanDeployTo = 2,
        
        CanRemoveDeployment = 4,
        
        CanCheckDeployment = 8,
    }
}
