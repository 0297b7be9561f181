/*
 * A SOAP client proxy for an applications web service, pointed at a localhost address by default.
 * It ties the use of default Windows credentials to whether the service URL counts as local,
 * through a flag that records whether a caller has set credentials explicitly. The constructor,
 * the Url setter and the UseDefaultCredentials setter all read or write that flag.
 */
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using JalteZa.Core;
using JalteZa.Core.Ensemble;
using JalteZa.Framework;

namespace JalteZa.Core.Ensemble.Applications {
    public partial class ApplicationService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public ApplicationService() {
            this.Url = "http://localhost/ProcessManager/Applications/Applications.asmx";
            // The default URL gives no port, so the Uri reports port 80, which is below 1024; this
            // check is false and the else branch runs.
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                // Default credentials are turned off only when moving from a local URL to a
                // non-local one, and only if no caller has chosen credentials explicitly.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                // Marking the choice as explicit stops later Url changes from overriding it.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // A relative or malformed string makes the Uri constructor throw a UriFormatException.
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
