namespace JalteZa.Licensing {
    using System;
    
    
    public enum CandidateLicenseValidationResult {
        
        Valid,
        
        Expired,
        
        NotValid,
    }
    
    public enum EnsembleLicenseLevel {
        
        None,
        
        Ensemble,
        
        EnsembleEval,
        
        Enterprise,
        
        DevelopmentServerEval,
    }
    
    public interface IMachineInfo {
        
        string MachineID {
            get;
        }
        
        string OldMachineID {
            get;
        }
        
        string MachineName {
            get;
        }
        
        uint NumberOfProcessors {
            get;
        }
    }
    
    public enum LicenseValidationResult {
        
        NoLicensePresent,
        
        LicenseExpired,
        
        Verified,
        
        EvaluationLicense,
    }
    
    public enum ToolLicenseLevel {
        
        None,
        
        StudioCore,
        
        StudioEnsembleExtensions,
        
        StudioEnterpriseExtensions,
        
        StudioAnywhereExtensions,
        
        DevelopmentServerEval,
        
        StudioEval,
    }
    
    [System.SerializableAttribute()]
    public enum UserLicenseLevel {
        
        ProcessManager,
        
        ServiceDesk,
    }
}
