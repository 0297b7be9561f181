namespace JalteZa.Core.Ensemble.HeartBeatService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ProcessUserHeartBeatServiceSoap", Namespace="http://garrenia.com/ensemble")]
    public partial class ProcessUserHeartBeatService : System.Web.Services.Protocols.SoapHttpClientProtocol {
    }
}
