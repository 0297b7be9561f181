namespace JalteZa.Core.Ensemble.Applications {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ApplicationServiceSoap", Namespace="http://garrenia.com/ensemble")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityBase))]
    public partial class ApplicationService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public event GetVersionDocumentsCompletedEventHandler GetVersionDocumentsCompleted;
        
        public event GetVersionDocumentsFilterCompletedEventHandler GetVersionDocumentsFilterCompleted;
        
        public event GetVersionDocumentCompletedEventHandler GetVersionDocumentCompleted;
        
        public event DeleteServiceDocumentCompletedEventHandler DeleteServiceDocumentCompleted;
        
        public event GetServiceAuditCompletedEventHandler GetServiceAuditCompleted;
        
        public event GetAllPermissionsForServiceCompletedEventHandler GetAllPermissionsForServiceCompleted;
        
        public event GetAllPermissionsForService1CompletedEventHandler GetAllPermissionsForService1Completed;
        
        public event GetUserPermissionsForServiceCompletedEventHandler GetUserPermissionsForServiceCompleted;
        
        public event TestIfUserHasPermissionForServiceCompletedEventHandler TestIfUserHasPermissionForServiceCompleted;
        
        public event GetUserPermissionsForServiceArrayCompletedEventHandler GetUserPermissionsForServiceArrayCompleted;
        
        public event AddServiceVersionCompletedEventHandler AddServiceVersionCompleted;
        
        public event UpdateServiceVersionCompletedEventHandler UpdateServiceVersionCompleted;
        
        public event UpdateVersionDocumentCompletedEventHandler UpdateVersionDocumentCompleted;
        
        public event DeleteServiceVersionCompletedEventHandler DeleteServiceVersionCompleted;
        
        public event DeleteVersionDocumentCompletedEventHandler DeleteVersionDocumentCompleted;
        
        public event GetServiceVersionByIDCompletedEventHandler GetServiceVersionByIDCompleted;
        
        public event GetLatestServiceVersionIDCompletedEventHandler GetLatestServiceVersionIDCompleted;
        
        public event GetLatestServiceVersionCompletedEventHandler GetLatestServiceVersionCompleted;
        
        public event GetVersionsByServiceIDCompletedEventHandler GetVersionsByServiceIDCompleted;
        
        public event AddAttributeCompletedEventHandler AddAttributeCompleted;
        
        public event UpdateServiceAttributeCompletedEventHandler UpdateServiceAttributeCompleted;
        
        public event GetServiceAttributeByIDCompletedEventHandler GetServiceAttributeByIDCompleted;
        
        public event GetServiceAttributesCompletedEventHandler GetServiceAttributesCompleted;
        
        public event DeleteAttributeCompletedEventHandler DeleteAttributeCompleted;
        
        public event GetPredefinedAttributesCompletedEventHandler GetPredefinedAttributesCompleted;
        
        public event GetAttributeDescriptionCompletedEventHandler GetAttributeDescriptionCompleted;
        
        public event FixServiceAttributesCompletedEventHandler FixServiceAttributesCompleted;
        
        public event DeployServiceCompletedEventHandler DeployServiceCompleted;
        
        public event GetAvailableVirtualFolderCompletedEventHandler GetAvailableVirtualFolderCompleted;
        
        public event FindServiceCompletedEventHandler FindServiceCompleted;
        
        public event CopyServiceCompletedEventHandler CopyServiceCompleted;
        
        public event CopyService1CompletedEventHandler CopyService1Completed;
        
        public event IsServiceCurrentCompletedEventHandler IsServiceCurrentCompleted;
        
        public event AddClassificationCompletedEventHandler AddClassificationCompleted;
        
        public event AddClassification1CompletedEventHandler AddClassification1Completed;
        
        public event UpdateClassificationCompletedEventHandler UpdateClassificationCompleted;
        
        public event UpdateClassification1CompletedEventHandler UpdateClassification1Completed;
        
        public event DeleteClassificationCompletedEventHandler DeleteClassificationCompleted;
        
        public event GetClassificationByIDCompletedEventHandler GetClassificationByIDCompleted;
        
        public event GetAllPermissionsForClassificationCompletedEventHandler GetAllPermissionsForClassificationCompleted;
        
        public event GetAllPermissionsForClassification1CompletedEventHandler GetAllPermissionsForClassification1Completed;
        
        public event GetUserPermissionsForClassificationCompletedEventHandler GetUserPermissionsForClassificationCompleted;
        
        public event TestIfUserHasPermissionForClassificationCompletedEventHandler TestIfUserHasPermissionForClassificationCompleted;
        
        public event GetServicesByClassificationIDCompletedEventHandler GetServicesByClassificationIDCompleted;
        
        public event GetServicesByApplicationIDCompletedEventHandler GetServicesByApplicationIDCompleted;
        
        public event GetUserServicesCompletedEventHandler GetUserServicesCompleted;
        
        public event GetUserClassificationsCompletedEventHandler GetUserClassificationsCompleted;
        
        public event AddDirectoryCompletedEventHandler AddDirectoryCompleted;
        
        public event AddDirectory1CompletedEventHandler AddDirectory1Completed;
        
        public event AddDirectoryWithPermissionsCompletedEventHandler AddDirectoryWithPermissionsCompleted;
        
        public event AddDirectoryWithPermissions1CompletedEventHandler AddDirectoryWithPermissions1Completed;
        
        public event UpdateDirectoryCompletedEventHandler UpdateDirectoryCompleted;
        
        public event UpdateDirectory1CompletedEventHandler UpdateDirectory1Completed;
        
        public event GetDirectoryByIDCompletedEventHandler GetDirectoryByIDCompleted;
        
        public event GetDirectoriesCompletedEventHandler GetDirectoriesCompleted;
        
        public event GetDirectoryEntriesCompletedEventHandler GetDirectoryEntriesCompleted;
        
        public event GetDirectoriesByCategoryIDCompletedEventHandler GetDirectoriesByCategoryIDCompleted;
        
        public event DeleteDirectoryCompletedEventHandler DeleteDirectoryCompleted;
        
        public event DeleteDirectoryCategoryEntryCompletedEventHandler DeleteDirectoryCategoryEntryCompleted;
        
        public event GetDeployedPropertiesCompletedEventHandler GetDeployedPropertiesCompleted;
        
        public event GetCustomLibInfoCompletedEventHandler GetCustomLibInfoCompleted;
        
        public event InstallCustomLibCompletedEventHandler InstallCustomLibCompleted;
        
        public event PublishWebDirectoryCompletedEventHandler PublishWebDirectoryCompleted;
        
        public event TestIfUserHasPermissionForDirectoryCompletedEventHandler TestIfUserHasPermissionForDirectoryCompleted;
        
        public event GetAllPermissionsForDirectoryCompletedEventHandler GetAllPermissionsForDirectoryCompleted;
        
        public event GetAllPermissionsForDirectoryCategoryEntryCompletedEventHandler GetAllPermissionsForDirectoryCategoryEntryCompleted;
        
        public event AddDirectoryMethodCompletedEventHandler AddDirectoryMethodCompleted;
        
        public event UpdateDirectoryMethodCompletedEventHandler UpdateDirectoryMethodCompleted;
        
        public event GetDirectoryMethodByIDCompletedEventHandler GetDirectoryMethodByIDCompleted;
        
        public event GetDirectoryMethodsCompletedEventHandler GetDirectoryMethodsCompleted;
        
        public event GetDirectoryMethodsByDirectoryIDCompletedEventHandler GetDirectoryMethodsByDirectoryIDCompleted;
        
        public event DeleteDirectoryMethodCompletedEventHandler DeleteDirectoryMethodCompleted;
    }
}
