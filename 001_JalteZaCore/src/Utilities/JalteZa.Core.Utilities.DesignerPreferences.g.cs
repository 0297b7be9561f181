namespace JalteZa.Core.Utilities {
    using System.Drawing.Design;
    using System;
    
    
    [System.SerializableAttribute()]
    public enum GenerateType {
        
        Traditional,
        
        NVelocity,
    }
    
    public delegate void ValueSet(string propertyName, object value);
    
    public interface IDesignerPreferences {
        
        object this[string name] {
            get;
        }
        
        string DefaultXmlNameSpace {
            get; set;
        }
        
        bool PromptForBasicFormData {
            get; set;
        }
        
        bool EnableLocalizationSupport {
            get; set;
        }
        
        bool PrePopulateConnectionStringsOnGeneratedComponents {
            get;
        }
        
        bool ShowBusinessModel {
            get;
        }
        
        bool AddBusinessModelToNewProjects {
            get;
        }
        
        bool BusinessModelErrorsAreWarnings {
            get;
        }
        
        bool AddDefaultSwimLane {
            get;
        }
        
        bool RemoveDeployDirectoryItself {
            get;
        }
        
        bool IncludeCustomLibs {
            get;
        }
        
        int CacheTimeoutInMin {
            get; set;
        }
        
        bool EnableEnsembleIntegration {
            get;
        }
        
        string LocalDeploymentRoot {
            get;
        }
        
        string DefaultDeployDirectory {
            get;
        }
    }
}
