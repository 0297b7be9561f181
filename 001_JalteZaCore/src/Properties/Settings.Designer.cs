namespace JalteZa.Core.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/ensembletest/discussions/discussions.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string JalteZa_Core_Ensemble_Discussions_Discussions {
            get {
                return ((string)(this["JalteZa_Core_Ensemble_Discussions_Discussions"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/EnsembleTest/DocMan/docman.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string JalteZa_Core_localhost_Docman {
            get {
                return ((string)(this["JalteZa_Core_localhost_Docman"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/EnsembleTest/WorkflowTasks/WorkflowTasks.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string JalteZa_Core_localhost_WorkflowTasks {
            get {
                return ((string)(this["JalteZa_Core_localhost_WorkflowTasks"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/ensembletest/workflowtasks/workflowtasks.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string JalteZa_Core_Ensemble_WorkflowTasks_WorkflowTasks {
            get {
                return ((string)(this["JalteZa_Core_Ensemble_WorkflowTasks_WorkflowTasks"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/ProcessManager/DocMan/DocMan.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string JalteZa_Core_Ensemble_DocMan_Docman {
            get {
                return ((string)(this["JalteZa_Core_Ensemble_DocMan_Docman"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/ensembletest/profile/profileservice.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string JalteZa_Core_Ensemble_Profile_ProfileService {
            get {
                return ((string)(this["JalteZa_Core_Ensemble_Profile_ProfileService"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/Ensemble2006/WorkflowTasks/TaskWork.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string JalteZa_Core_Ensemble_TaskWork_TaskWork {
            get {
                return ((string)(this["JalteZa_Core_Ensemble_TaskWork_TaskWork"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/EnsembleTest/Reports/ReportingStorageGatewayService.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string JalteZa_Core_JalteZa_ExchangeWebService_ExchangeService {
            get {
                return ((string)(this["JalteZa_Core_JalteZa_ExchangeWebService_ExchangeService"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/EnsembleTest/hierarchy/hierarchydataService.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string JalteZa_Core_HierarchyDataService_HierarchyDataService {
            get {
                return ((string)(this["JalteZa_Core_HierarchyDataService_HierarchyDataService"]));
            }
        }

 

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/EnsembleTest/hierarchy/hierarchydataService.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string JalteZa_Core_Ensemble_Hierarchy_HierarchyDataService {
            get {
                return ((string)(this["JalteZa_Core_Ensemble_Hierarchy_HierarchyDataService"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/EnsembleTest/Projman/Projman.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string JalteZa_Core_Ensemble_Projects_Projman {
            get {
                return ((string)(this["JalteZa_Core_Ensemble_Projects_Projman"]));
            }
        }
 
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:4085/ExchangeService.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string JalteZa_Core_ExchangeWebService_ExchangeService {
            get {
                return ((string)(this["JalteZa_Core_ExchangeWebService_ExchangeService"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/ensembletest/articles/articles.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string JalteZa_Core_Ensemble_ArticlesMan1_Articles {
            get {
                return ((string)(this["JalteZa_Core_Ensemble_ArticlesMan1_Articles"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/ensembletest/discussions/discussions.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string JalteZa_Core_discussions_Discussions {
            get {
                return ((string)(this["JalteZa_Core_discussions_Discussions"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/EnsembleTest/hierarchy/hierarchydataService.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string JalteZa_Core_hierarchy_HierarchyDataService {
            get {
                return ((string)(this["JalteZa_Core_hierarchy_HierarchyDataService"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/ensembletest/profile/profileservice.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string JalteZa_Core_profile_ProfileService {
            get {
                return ((string)(this["JalteZa_Core_profile_ProfileService"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/ensembletest/Reports/ReportingStorageGatewayService.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string JalteZa_Core_Reporting_ReportingStorageGatewayService {
            get {
                return ((string)(this["JalteZa_Core_Reporting_ReportingStorageGatewayService"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/EnsembleTest/Applications/Applications.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string JalteZa_Core_Ensemble_Applications_ApplicationService {
            get {
                return ((string)(this["JalteZa_Core_Ensemble_Applications_ApplicationService"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/ensembletest/settings/settingsservice.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string JalteZa_Core_Ensemble_Settings_SettingsService {
            get {
                return ((string)(this["JalteZa_Core_Ensemble_Settings_SettingsService"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/ensembletest/reports/ReportingStorageGatewayService.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string JalteZa_Core_Ensemble_ReportingStorageGateway_ReportingStorageGatewayService {
            get {
                return ((string)(this["JalteZa_Core_Ensemble_ReportingStorageGateway_ReportingStorageGatewayService"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/ensembleTest/ProcessAction/processaction.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string JalteZa_Core_Ensemble_ProcessAction_ProcessActionService {
            get {
                return ((string)(this["JalteZa_Core_Ensemble_ProcessAction_ProcessActionService"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/ensembletest/calendar/calendars.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string JalteZa_Core_Ensemble_Calendars_CalendarsService {
            get {
                return ((string)(this["JalteZa_Core_Ensemble_Calendars_CalendarsService"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/ensembletest/reports/reportsservice.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string JalteZa_Core_Ensemble_Reports_ReportsService {
            get {
                return ((string)(this["JalteZa_Core_Ensemble_Reports_ReportsService"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/ensembletest/userman/userman.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string JalteZa_Core_Ensemble_UserMan_Userman {
            get {
                return ((string)(this["JalteZa_Core_Ensemble_UserMan_Userman"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/ProcessManager/Articles/Articles.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string JalteZa_Core_Ensemble_ArticlesMan_Articles {
            get {
                return ((string)(this["JalteZa_Core_Ensemble_ArticlesMan_Articles"]));
            }
        }
    }
}
