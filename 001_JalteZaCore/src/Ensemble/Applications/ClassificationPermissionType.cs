using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
namespace JalteZa.Core.Ensemble.Applications {
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    [FlagsAttribute()]
    public enum ClassificationPermissionType {
        
        None = 1,
        
        CanEdit = 2,
        
        CanView = 4,
        
        CanDeploy = 8,
        
        CanDelete = 16,
        
        CanAddServices = 32,
        
        CanAddVersion = 64,
        
        CanDeleteVersions = 128,
        
        CanEditPermissions = 256,
        
        CanAddSubClassifications = 512,
    }
}
