using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using JalteZa.Framework;

namespace JalteZa.Core.Ensemble.Applications {

public partial class ApplicationService : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    /// <summary>
    /// Raised through the captured synchronization context when an async AddDeploymentServer1 call
    /// ends. With no subscriber the outcome is dropped, errors included. The typed args keep the
    /// raw result array so the return value can be read from it.
    /// </summary>
    private void OnAddDeploymentServer1OperationCompleted(object arg) {
        if ((this.AddDeploymentServer1Completed != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.AddDeploymentServer1Completed(this, new AddDeploymentServer1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// With no RequestElementName, the wrapper element takes the method's message name, which
    /// defaults to the C# name. Renaming the method therefore changes what goes on the wire.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateDeploymentServer", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void UpdateDeploymentServer(string sessionID, DeploymentServer deploymentServer) {
        // Invoke finds the attributed method by this string through reflection, so it must equal
        // the method's message name. Values are matched to parameters by position, so the array
        // order must follow the signature. A SOAP fault from the server is thrown here as a
        // SoapException.
        this.Invoke("UpdateDeploymentServer", new object[] {
                    sessionID,
                    deploymentServer});
    }
    
    /// <summary>
    /// IAsyncResult pattern: the callback may run on a worker thread, not on the caller's context.
    /// Use the Async variant when the caller's context matters.
    /// </summary>
    public System.IAsyncResult BeginUpdateDeploymentServer(string sessionID, DeploymentServer deploymentServer, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("UpdateDeploymentServer", new object[] {
                    sessionID,
                    deploymentServer}, callback, asyncState);
    }
    
    /// <summary>
    /// Takes only the IAsyncResult returned by BeginUpdateDeploymentServer. It blocks until the
    /// call ends and rethrows any fault the server returned.
    /// </summary>
    public void EndUpdateDeploymentServer(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    /// <summary>
    /// A null user state skips the uniqueness check, so several calls can be in flight at once.
    /// None of them can then be cancelled one by one through CancelAsync.
    /// </summary>
    public void UpdateDeploymentServerAsync(string sessionID, DeploymentServer deploymentServer) {
        this.UpdateDeploymentServerAsync(sessionID, deploymentServer, null);
    }
    
    public void UpdateDeploymentServerAsync(string sessionID, DeploymentServer deploymentServer, object userState) {
        // The delegate is built on first use and reused by every later call on this instance. It
        // routes each completion back through OnUpdateDeploymentServerOperationCompleted.
        if ((this.UpdateDeploymentServerOperationCompleted == null)) {
            this.UpdateDeploymentServerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDeploymentServerOperationCompleted);
        }
        // InvokeAsync captures the current synchronization context, so the completed event is
        // raised on the thread that started the call, such as a UI thread. A non-null userState
        // must not equal that of another call still pending on this instance, or the call is
        // refused. It is also the key CancelAsync uses to find the call.
        this.InvokeAsync("UpdateDeploymentServer", new object[] {
                    sessionID,
                    deploymentServer}, this.UpdateDeploymentServerOperationCompleted, userState);
    }
    
    private void OnUpdateDeploymentServerOperationCompleted(object arg) {
        if ((this.UpdateDeploymentServerCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The operation returns nothing, so plain AsyncCompletedEventArgs carry only error,
            // cancellation and state. A server fault arrives in Error rather than being thrown.
            this.UpdateDeploymentServerCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// MessageName sets this overload apart from the two-argument UpdateDeploymentServer, because
    /// both share one C# name. The proxy looks methods up by message name, so Invoke and the Begin
    /// and Async variants below must pass "UpdateDeploymentServer1". The wire request element is
    /// still UpdateDeploymentServerAndPermissions, set by RequestElementName.
    /// </summary>
    [System.Web.Services.WebMethodAttribute(MessageName="UpdateDeploymentServer1")]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateDeploymentServerAndPermissions", RequestElementName="UpdateDeploymentServerAndPermissions", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="UpdateDeploymentServerAndPermissionsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void UpdateDeploymentServer(string sessionID, DeploymentServer deploymentServer, DeploymentServerPermission[] permissions) {
        // Permissions travel as a third wrapped element after the server, in signature order.
        this.Invoke("UpdateDeploymentServer1", new object[] {
                    sessionID,
                    deploymentServer,
                    permissions});
    }
    
    /// <summary>
    /// Named with the message name so each Begin/End pair maps to exactly one operation.
    /// </summary>
    public System.IAsyncResult BeginUpdateDeploymentServer1(string sessionID, DeploymentServer deploymentServer, DeploymentServerPermission[] permissions, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("UpdateDeploymentServer1", new object[] {
                    sessionID,
                    deploymentServer,
                    permissions}, callback, asyncState);
    }
    
    public void EndUpdateDeploymentServer1(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    public void UpdateDeploymentServer1Async(string sessionID, DeploymentServer deploymentServer, DeploymentServerPermission[] permissions) {
        this.UpdateDeploymentServer1Async(sessionID, deploymentServer, permissions, null);
    }
    
    public void UpdateDeploymentServer1Async(string sessionID, DeploymentServer deploymentServer, DeploymentServerPermission[] permissions, object userState) {
        // This overload keeps its own delegate and completed event, separate from the two-argument
        // form, so handlers for one never see the other's results.
        if ((this.UpdateDeploymentServer1OperationCompleted == null)) {
            this.UpdateDeploymentServer1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDeploymentServer1OperationCompleted);
        }
        this.InvokeAsync("UpdateDeploymentServer1", new object[] {
                    sessionID,
                    deploymentServer,
                    permissions}, this.UpdateDeploymentServer1OperationCompleted, userState);
    }
    
    private void OnUpdateDeploymentServer1OperationCompleted(object arg) {
        if ((this.UpdateDeploymentServer1Completed != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Void result: only error, cancellation and state reach the handler.
            this.UpdateDeploymentServer1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDeploymentServerByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public DeploymentServer GetDeploymentServerByID(string sessionID, string deploymentServerID) {
        object[] results = this.Invoke("GetDeploymentServerByID", new object[] {
                    sessionID,
                    deploymentServerID});
        // results[0] holds the wrapped return value. If it is null the cast yields null, so
        // callers must allow for a null server.
        return ((DeploymentServer)(results[0]));
    }
    
    public System.IAsyncResult BeginGetDeploymentServerByID(string sessionID, string deploymentServerID, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("GetDeploymentServerByID", new object[] {
                    sessionID,
                    deploymentServerID}, callback, asyncState);
    }
    
    public DeploymentServer EndGetDeploymentServerByID(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        // Same rule as the synchronous call: the first result slot is the return value.
        return ((DeploymentServer)(results[0]));
    }
    
    public void GetDeploymentServerByIDAsync(string sessionID, string deploymentServerID) {
        this.GetDeploymentServerByIDAsync(sessionID, deploymentServerID, null);
    }
    
    public void GetDeploymentServerByIDAsync(string sessionID, string deploymentServerID, object userState) {
        if ((this.GetDeploymentServerByIDOperationCompleted == null)) {
            this.GetDeploymentServerByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDeploymentServerByIDOperationCompleted);
        }
        this.InvokeAsync("GetDeploymentServerByID", new object[] {
                    sessionID,
                    deploymentServerID}, this.GetDeploymentServerByIDOperationCompleted, userState);
    }
    
    /// <summary>
    /// Builds typed args from the result array only when a handler is attached.
    /// </summary>
    private void OnGetDeploymentServerByIDOperationCompleted(object arg) {
        if ((this.GetDeploymentServerByIDCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The typed args wrap the result array, so a handler reads the server from them rather
            // than from the raw array.
            this.GetDeploymentServerByIDCompleted(this, new GetDeploymentServerByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteDeploymentServer", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void DeleteDeploymentServer(string sessionID, string deploymentServerID) {
        this.Invoke("DeleteDeploymentServer", new object[] {
                    sessionID,
                    deploymentServerID});
    }
    
    public System.IAsyncResult BeginDeleteDeploymentServer(string sessionID, string deploymentServerID, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("DeleteDeploymentServer", new object[] {
                    sessionID,
                    deploymentServerID}, callback, asyncState);
    }
    
    public void EndDeleteDeploymentServer(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    public void DeleteDeploymentServerAsync(string sessionID, string deploymentServerID) {
        this.DeleteDeploymentServerAsync(sessionID, deploymentServerID, null);
    }
    
    public void DeleteDeploymentServerAsync(string sessionID, string deploymentServerID, object userState) {
        if ((this.DeleteDeploymentServerOperationCompleted == null)) {
            this.DeleteDeploymentServerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDeploymentServerOperationCompleted);
        }
        this.InvokeAsync("DeleteDeploymentServer", new object[] {
                    sessionID,
                    deploymentServerID}, this.DeleteDeploymentServerOperationCompleted, userState);
    }
    
    private void OnDeleteDeploymentServerOperationCompleted(object arg) {
        if ((this.DeleteDeploymentServerCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Deletion returns nothing; a failure shows up only through Error.
            this.DeleteDeploymentServerCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/TestIfUserHasPermissionForDeploymentServer", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public bool TestIfUserHasPermissionForDeploymentServer(string sessionID, string deploymentServerID, DeploymentServerPermissionType permissionType) {
        object[] results = this.Invoke("TestIfUserHasPermissionForDeploymentServer", new object[] {
                    sessionID,
                    deploymentServerID,
                    permissionType});
        // Unboxing to bool needs a non-null value in results[0].
        return ((bool)(results[0]));
    }
    
    public System.IAsyncResult BeginTestIfUserHasPermissionForDeploymentServer(string sessionID, string deploymentServerID, DeploymentServerPermissionType permissionType, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("TestIfUserHasPermissionForDeploymentServer", new object[] {
                    sessionID,
                    deploymentServerID,
                    permissionType}, callback, asyncState);
    }
    
    public bool EndTestIfUserHasPermissionForDeploymentServer(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((bool)(results[0]));
    }
    
    public void TestIfUserHasPermissionForDeploymentServerAsync(string sessionID, string deploymentServerID, DeploymentServerPermissionType permissionType) {
        this.TestIfUserHasPermissionForDeploymentServerAsync(sessionID, deploymentServerID, permissionType, null);
    }
    
    public void TestIfUserHasPermissionForDeploymentServerAsync(string sessionID, string deploymentServerID, DeploymentServerPermissionType permissionType, object userState) {
        if ((this.TestIfUserHasPermissionForDeploymentServerOperationCompleted == null)) {
            this.TestIfUserHasPermissionForDeploymentServerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestIfUserHasPermissionForDeploymentServerOperationCompleted);
        }
        this.InvokeAsync("TestIfUserHasPermissionForDeploymentServer", new object[] {
                    sessionID,
                    deploymentServerID,
                    permissionType}, this.TestIfUserHasPermissionForDeploymentServerOperationCompleted, userState);
    }
    
    private void OnTestIfUserHasPermissionForDeploymentServerOperationCompleted(object arg) {
        if ((this.TestIfUserHasPermissionForDeploymentServerCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The boolean answer reaches handlers through the typed args, not a return value.
            this.TestIfUserHasPermissionForDeploymentServerCompleted(this, new TestIfUserHasPermissionForDeploymentServerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllPermissionsForDeploymentServer", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public DeploymentServerPermission[] GetAllPermissionsForDeploymentServer(string sessionID, string deploymentServerID) {
        object[] results = this.Invoke("GetAllPermissionsForDeploymentServer", new object[] {
                    sessionID,
                    deploymentServerID});
        // The array arrives deserialized from the wrapped result element. Callers must allow for
        // null as well as empty.
        return ((DeploymentServerPermission[])(results[0]));
    }
    
    public System.IAsyncResult BeginGetAllPermissionsForDeploymentServer(string sessionID, string deploymentServerID, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("GetAllPermissionsForDeploymentServer", new object[] {
                    sessionID,
                    deploymentServerID}, callback, asyncState);
    }
    
    public DeploymentServerPermission[] EndGetAllPermissionsForDeploymentServer(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((DeploymentServerPermission[])(results[0]));
    }
    
    public void GetAllPermissionsForDeploymentServerAsync(string sessionID, string deploymentServerID) {
        this.GetAllPermissionsForDeploymentServerAsync(sessionID, deploymentServerID, null);
    }
    
    public void GetAllPermissionsForDeploymentServerAsync(string sessionID, string deploymentServerID, object userState) {
        if ((this.GetAllPermissionsForDeploymentServerOperationCompleted == null)) {
            this.GetAllPermissionsForDeploymentServerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPermissionsForDeploymentServerOperationCompleted);
        }
        this.InvokeAsync("GetAllPermissionsForDeploymentServer", new object[] {
                    sessionID,
                    deploymentServerID}, this.GetAllPermissionsForDeploymentServerOperationCompleted, userState);
    }
    
    /// <summary>
    /// The unfiltered and filtered permission queries raise different completed events.
    /// </summary>
    private void OnGetAllPermissionsForDeploymentServerOperationCompleted(object arg) {
        if ((this.GetAllPermissionsForDeploymentServerCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetAllPermissionsForDeploymentServerCompleted(this, new GetAllPermissionsForDeploymentServerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Same scheme as the UpdateDeploymentServer overloads: the message name
    /// "GetAllPermissionsForDeploymentServer1" is what Invoke resolves, while the request goes out
    /// as GetAllPermissionsForDeploymentServerFilter. The XmlArray attribute on the return pins the
    /// result element to "GetAllPermissionsForDeploymentServerFilterResult". Without it the name
    /// would come from the message name plus "Result", and the response would not match.
    /// </summary>
    [System.Web.Services.WebMethodAttribute(MessageName="GetAllPermissionsForDeploymentServer1")]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllPermissionsForDeploymentServerFilter", RequestElementName="GetAllPermissionsForDeploymentServerFilter", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetAllPermissionsForDeploymentServerFilterResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlArrayAttribute("GetAllPermissionsForDeploymentServerFilterResult")]
    public DeploymentServerPermission[] GetAllPermissionsForDeploymentServer(string sessionID, string deploymentServerID, DeploymentServerPermissionType permFilter) {
        // The filter travels as a third element after the server ID. Values are matched by
        // position, so the order must match the signature.
        object[] results = this.Invoke("GetAllPermissionsForDeploymentServer1", new object[] {
                    sessionID,
                    deploymentServerID,
                    permFilter});
        return ((DeploymentServerPermission[])(results[0]));
    }
    
    public System.IAsyncResult BeginGetAllPermissionsForDeploymentServer1(string sessionID, string deploymentServerID, DeploymentServerPermissionType permFilter, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("GetAllPermissionsForDeploymentServer1", new object[] {
                    sessionID,
                    deploymentServerID,
                    permFilter}, callback, asyncState);
    }
    
    public DeploymentServerPermission[] EndGetAllPermissionsForDeploymentServer1(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((DeploymentServerPermission[])(results[0]));
    }
    
    public void GetAllPermissionsForDeploymentServer1Async(string sessionID, string deploymentServerID, DeploymentServerPermissionType permFilter) {
        this.GetAllPermissionsForDeploymentServer1Async(sessionID, deploymentServerID, permFilter, null);
    }
    
    public void GetAllPermissionsForDeploymentServer1Async(string sessionID, string deploymentServerID, DeploymentServerPermissionType permFilter, object userState) {
        if ((this.GetAllPermissionsForDeploymentServer1OperationCompleted == null)) {
            this.GetAllPermissionsForDeploymentServer1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPermissionsForDeploymentServer1OperationCompleted);
        }
        // Uses its own delegate field, separate from the unfiltered overload, so the two completed
        // events stay apart.
        this.InvokeAsync("GetAllPermissionsForDeploymentServer1", new object[] {
                    sessionID,
                    deploymentServerID,
                    permFilter}, this.GetAllPermissionsForDeploymentServer1OperationCompleted, userState);
    }
    
    private void OnGetAllPermissionsForDeploymentServer1OperationCompleted(object arg) {
        if ((this.GetAllPermissionsForDeploymentServer1Completed != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetAllPermissionsForDeploymentServer1Completed(this, new GetAllPermissionsForDeploymentServer1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Takes only the session; the server side decides what set is returned for it.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDeploymentServers", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public DeploymentServer[] GetDeploymentServers(string sessionID) {
        object[] results = this.Invoke("GetDeploymentServers", new object[] {
                    sessionID});
        // Cast to DeploymentServer[]; the serializer builds the array from the wrapped result
        // element.
        return ((DeploymentServer[])(results[0]));
    }
    
    public System.IAsyncResult BeginGetDeploymentServers(string sessionID, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("GetDeploymentServers", new object[] {
                    sessionID}, callback, asyncState);
    }
    
    public DeploymentServer[] EndGetDeploymentServers(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((DeploymentServer[])(results[0]));
    }
    
    public void GetDeploymentServersAsync(string sessionID) {
        this.GetDeploymentServersAsync(sessionID, null);
    }
    
    public void GetDeploymentServersAsync(string sessionID, object userState) {
        if ((this.GetDeploymentServersOperationCompleted == null)) {
            this.GetDeploymentServersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDeploymentServersOperationCompleted);
        }
        this.InvokeAsync("GetDeploymentServers", new object[] {
                    sessionID}, this.GetDeploymentServersOperationCompleted, userState);
    }
    
    /// <summary>
    /// Handlers get the array through the typed args wrapping invokeArgs.Results.
    /// </summary>
    private void OnGetDeploymentServersOperationCompleted(object arg) {
        if ((this.GetDeploymentServersCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetDeploymentServersCompleted(this, new GetDeploymentServersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Single-server lookup by session alone. A null result passes through the cast unchanged.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDefaultDeploymentServer", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public DeploymentServer GetDefaultDeploymentServer(string sessionID) {
        object[] results = this.Invoke("GetDefaultDeploymentServer", new object[] {
                    sessionID});
        return ((DeploymentServer)(results[0]));
    }
    
    public System.IAsyncResult BeginGetDefaultDeploymentServer(string sessionID, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("GetDefaultDeploymentServer", new object[] {
                    sessionID}, callback, asyncState);
    }
    
    public DeploymentServer EndGetDefaultDeploymentServer(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((DeploymentServer)(results[0]));
    }
    
    public void GetDefaultDeploymentServerAsync(string sessionID) {
        this.GetDefaultDeploymentServerAsync(sessionID, null);
    }
    
    public void GetDefaultDeploymentServerAsync(string sessionID, object userState) {
        if ((this.GetDefaultDeploymentServerOperationCompleted == null)) {
            this.GetDefaultDeploymentServerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDefaultDeploymentServerOperationCompleted);
        }
        this.InvokeAsync("GetDefaultDeploymentServer", new object[] {
                    sessionID}, this.GetDefaultDeploymentServerOperationCompleted, userState);
    }
    
    private void OnGetDefaultDeploymentServerOperationCompleted(object arg) {
        if ((this.GetDefaultDeploymentServerCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetDefaultDeploymentServerCompleted(this, new GetDefaultDeploymentServerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Same shape as GetDeploymentServers but a separate operation and event. Do not merge their
    /// handlers.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserDeploymentServers", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public DeploymentServer[] GetUserDeploymentServers(string sessionID) {
        object[] results = this.Invoke("GetUserDeploymentServers", new object[] {
                    sessionID});
        return ((DeploymentServer[])(results[0]));
    }
    
    public System.IAsyncResult BeginGetUserDeploymentServers(string sessionID, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("GetUserDeploymentServers", new object[] {
                    sessionID}, callback, asyncState);
    }
    
    public DeploymentServer[] EndGetUserDeploymentServers(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((DeploymentServer[])(results[0]));
    }
    
    public void GetUserDeploymentServersAsync(string sessionID) {
        this.GetUserDeploymentServersAsync(sessionID, null);
    }
    
    public void GetUserDeploymentServersAsync(string sessionID, object userState) {
        if ((this.GetUserDeploymentServersOperationCompleted == null)) {
            this.GetUserDeploymentServersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserDeploymentServersOperationCompleted);
        }
        this.InvokeAsync("GetUserDeploymentServers", new object[] {
                    sessionID}, this.GetUserDeploymentServersOperationCompleted, userState);
    }
    
    private void OnGetUserDeploymentServersOperationCompleted(object arg) {
        if ((this.GetUserDeploymentServersCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetUserDeploymentServersCompleted(this, new GetUserDeploymentServersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Group names come back as plain strings; nothing here checks them for duplicates or order.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDeploymentServersGroups", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string[] GetDeploymentServersGroups(string sessionID) {
        object[] results = this.Invoke("GetDeploymentServersGroups", new object[] {
                    sessionID});
        return ((string[])(results[0]));
    }
    
    public System.IAsyncResult BeginGetDeploymentServersGroups(string sessionID, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("GetDeploymentServersGroups", new object[] {
                    sessionID}, callback, asyncState);
    }
    
    public string[] EndGetDeploymentServersGroups(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((string[])(results[0]));
    }
    
    public void GetDeploymentServersGroupsAsync(string sessionID) {
        this.GetDeploymentServersGroupsAsync(sessionID, null);
    }
    
    public void GetDeploymentServersGroupsAsync(string sessionID, object userState) {
        if ((this.GetDeploymentServersGroupsOperationCompleted == null)) {
            this.GetDeploymentServersGroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDeploymentServersGroupsOperationCompleted);
        }
        this.InvokeAsync("GetDeploymentServersGroups", new object[] {
                    sessionID}, this.GetDeploymentServersGroupsOperationCompleted, userState);
    }
    
    private void OnGetDeploymentServersGroupsOperationCompleted(object arg) {
        if ((this.GetDeploymentServersGroupsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The string array reaches handlers through the typed args; errors go to Error.
            this.GetDeploymentServersGroupsCompleted(this, new GetDeploymentServersGroupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// IsFileLocked, GetLockOwner and LockFile are separate round trips, and this client holds no
    /// lock state. An answer from one can be out of date by the time the next runs.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/IsFileLocked", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public bool IsFileLocked(string sessionID, string serviceID, string documentID) {
        object[] results = this.Invoke("IsFileLocked", new object[] {
                    sessionID,
                    serviceID,
                    documentID});
        // Unboxing to bool needs a non-null value in results[0].
        return ((bool)(results[0]));
    }
    
    public System.IAsyncResult BeginIsFileLocked(string sessionID, string serviceID, string documentID, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("IsFileLocked", new object[] {
                    sessionID,
                    serviceID,
                    documentID}, callback, asyncState);
    }
    
    public bool EndIsFileLocked(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((bool)(results[0]));
    }
    
    public void IsFileLockedAsync(string sessionID, string serviceID, string documentID) {
        this.IsFileLockedAsync(sessionID, serviceID, documentID, null);
    }
    
    public void IsFileLockedAsync(string sessionID, string serviceID, string documentID, object userState) {
        if ((this.IsFileLockedOperationCompleted == null)) {
            this.IsFileLockedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsFileLockedOperationCompleted);
        }
        this.InvokeAsync("IsFileLocked", new object[] {
                    sessionID,
                    serviceID,
                    documentID}, this.IsFileLockedOperationCompleted, userState);
    }
    
    private void OnIsFileLockedOperationCompleted(object arg) {
        if ((this.IsFileLockedCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The lock answer is read from the typed args; if Error is set, no answer came back.
            this.IsFileLockedCompleted(this, new IsFileLockedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetLockOwner", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string GetLockOwner(string sessionID, string serviceID, string documentID) {
        object[] results = this.Invoke("GetLockOwner", new object[] {
                    sessionID,
                    serviceID,
                    documentID});
        // The owner comes back as a string. If results[0] is null the cast yields null.
        return ((string)(results[0]));
    }
    
    public System.IAsyncResult BeginGetLockOwner(string sessionID, string serviceID, string documentID, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("GetLockOwner", new object[] {
                    sessionID,
                    serviceID,
                    documentID}, callback, asyncState);
    }
    
    public string EndGetLockOwner(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }
    
    public void GetLockOwnerAsync(string sessionID, string serviceID, string documentID) {
        this.GetLockOwnerAsync(sessionID, serviceID, documentID, null);
    }
    
    public void GetLockOwnerAsync(string sessionID, string serviceID, string documentID, object userState) {
        if ((this.GetLockOwnerOperationCompleted == null)) {
            this.GetLockOwnerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLockOwnerOperationCompleted);
        }
        this.InvokeAsync("GetLockOwner", new object[] {
                    sessionID,
                    serviceID,
                    documentID}, this.GetLockOwnerOperationCompleted, userState);
    }
    
    private void OnGetLockOwnerOperationCompleted(object arg) {
        if ((this.GetLockOwnerCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The owner string reaches handlers through the typed args.
            this.GetLockOwnerCompleted(this, new GetLockOwnerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Returns nothing, so success is known only by the absence of a SoapException.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/LockFile", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void LockFile(string sessionID, string serviceID, string documentID) {
        this.Invoke("LockFile", new object[] {
                    sessionID,
                    serviceID,
                    documentID});
    }
    
    /// <summary>
    /// Ending this call through EndLockFile is the only way to see a fault from the Begin form.
    /// </summary>
    public System.IAsyncResult BeginLockFile(string sessionID, string serviceID, string documentID, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("LockFile", new object[] {
                    sessionID,
                    serviceID,
                    documentID}, callback, asyncState);
    }
    
    public void EndLockFile(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    public void LockFileAsync(string sessionID, string serviceID, string documentID) {
        this.LockFileAsync(sessionID, serviceID, documentID, null);
    }
    
    public void LockFileAsync(string sessionID, string serviceID, string documentID, object userState) {
        if ((this.LockFileOperationCompleted == null)) {
            this.LockFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLockFileOperationCompleted);
        }
        // The same file key (serviceID, documentID) is sent in the same order as for IsFileLocked
        // and GetLockOwner.
        this.InvokeAsync("LockFile", new object[] {
                    sessionID,
                    serviceID,
                    documentID}, this.LockFileOperationCompleted, userState);
    }
    
    private void OnLockFileOperationCompleted(object arg) {
        if ((this.LockFileCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Whether the lock was taken shows only in Error, since the operation returns nothing.
            this.LockFileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
}
}
