using System;
using System.ComponentModel;

namespace JalteZa.Core.Ensemble.Applications {
    using System.Diagnostics;

    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetLanguageByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetLanguageByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Language Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JalteZa.Core.Ensemble.Applications.Language)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetAllLanguagesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAllLanguagesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Language[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JalteZa.Core.Ensemble.Applications.Language[])(this.results[0]));
            }
        }
    }
}
