using System;
using System.ComponentModel;

namespace JalteZa.Core.Ensemble.Applications {
    using System.Diagnostics;

    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetPhraseByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPhraseByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public JalteZa.Core.Ensemble.Applications.Phrase Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JalteZa.Core.Ensemble.Applications.Phrase)(this.results[0]));
            }
        }
    }
}
