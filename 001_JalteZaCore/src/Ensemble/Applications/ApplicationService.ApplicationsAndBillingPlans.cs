/*
 * Acts as a SOAP client for the remote ensemble service's application, document and billing-plan
 * operations. It uses the document/literal wrapped style, with every request and response element
 * in one shared XML namespace. Each operation is offered as a blocking call through Invoke, a
 * Begin/End pair through BeginInvoke and EndInvoke, and, for most operations, an event-based Async
 * method through InvokeAsync, all running on the inherited SoapHttpClientProtocol plumbing. The
 * operation-name string given to those helpers picks the attributed method whose serialization
 * metadata is used, so it must match that method's name or MessageName, and the argument array
 * must follow its parameter order. Every operation sends a session ID as its first argument.
 */
namespace JalteZa.Core.Ensemble.Applications
{
    using System;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class ApplicationService : SoapHttpClientProtocol
    {
        /// <summary>
        /// The first argument is the SOAPAction value sent with the request. Wrapped style puts
        /// sessionID, serviceID and documentID as child elements of a single UnlockFile element,
        /// named after the parameters, so renaming a parameter changes the wire format.
        /// </summary>
        [SoapDocumentMethod("http://garrenia.com/ensemble/UnlockFile", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void UnlockFile(string sessionID, string serviceID, string documentID)
        {
            // Blocks until the reply arrives and ignores the results array because the operation
            // returns nothing. A SOAP fault from the server comes out of this call as an
            // exception, so success is shown only by a normal return.
            this.Invoke("UnlockFile", new object[] { sessionID, serviceID, documentID });
        }

        /// <summary>
        /// Starts the same request without blocking. The callback runs when it finishes, and
        /// asyncState comes back on the returned IAsyncResult for the caller to identify the call.
        /// </summary>
        public IAsyncResult BeginUnlockFile(string sessionID, string serviceID, string documentID, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("UnlockFile", new object[] { sessionID, serviceID, documentID }, callback, asyncState);
        }

        /// <summary>
        /// Needs the IAsyncResult from the matching BeginUnlockFile. It waits if the call is still
        /// running and rethrows any fault, so skipping it hides server errors.
        /// </summary>
        public void EndUnlockFile(IAsyncResult asyncResult)
        {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Passes null as user state, so a completion handler cannot use state to tell this call
        /// apart from other UnlockFile calls still in flight.
        /// </summary>
        public void UnlockFileAsync(string sessionID, string serviceID, string documentID)
        {
            this.UnlockFileAsync(sessionID, serviceID, documentID, null);
        }

        public void UnlockFileAsync(string sessionID, string serviceID, string documentID, object userState)
        {
            // The completion delegate is created on first use and cached on the instance, so later
            // calls reuse one delegate bound to OnUnlockFileOperationCompleted.
            if ((this.UnlockFileOperationCompleted == null))
            {
                this.UnlockFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnlockFileOperationCompleted);
            }
            // Returns at once. InvokeAsync captures the current synchronization context, so the
            // completion delegate and the event it raises run through that context, which in a UI
            // app means the calling thread.
            this.InvokeAsync("UnlockFile", new object[] { sessionID, serviceID, documentID }, this.UnlockFileOperationCompleted, userState);
        }

        /// <summary>
        /// Turns the base class's completion data into the public UnlockFileCompleted event. If
        /// nothing is subscribed, the outcome, including any error, is not reported anywhere.
        /// </summary>
        private void OnUnlockFileOperationCompleted(object arg)
        {
            if ((this.UnlockFileCompleted != null))
            {
                // InvokeAsync hands its completion delegate an InvokeCompletedEventArgs, which is
                // why the object argument can be cast this way.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no return value, plain AsyncCompletedEventArgs carries only Error,
                // Cancelled and UserState, so handlers must check Error to learn whether the
                // unlock succeeded.
                this.UnlockFileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The reply element is the wrapper's response element. Its first child is deserialized as
        /// the DocumentInfo array returned below.
        /// </summary>
        [SoapDocumentMethod("http://garrenia.com/ensemble/GetApplicationDocuments", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DocumentInfo[] GetApplicationDocuments(string sessionID, string applicationID)
        {
            // Index 0 of the results array holds the unwrapped return value. Casting a null there
            // gives a null array rather than an empty one, so callers should handle both.
            object[] results = this.Invoke("GetApplicationDocuments", new object[] { sessionID, applicationID });
            return ((DocumentInfo[])(results[0]));
        }

        public IAsyncResult BeginGetApplicationDocuments(string sessionID, string applicationID, AsyncCallback callback, object asyncState)
        {
            // Builds the same argument array as the blocking call. The order sessionID,
            // applicationID must match the synchronous signature because arguments are serialized
            // by position.
            return this.BeginInvoke("GetApplicationDocuments", new object[] { sessionID, applicationID }, callback, asyncState);
        }

        public DocumentInfo[] EndGetApplicationDocuments(IAsyncResult asyncResult)
        {
            // EndInvoke yields the same results layout as Invoke, so the returned documents are
            // again at index 0, and any server fault is rethrown before the cast.
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentInfo[])(results[0]));
        }

        public void GetApplicationDocumentsAsync(string sessionID, string applicationID)
        {
            // Passes null as user state to the full overload.
            this.GetApplicationDocumentsAsync(sessionID, applicationID, null);
        }

        public void GetApplicationDocumentsAsync(string sessionID, string applicationID, object userState)
        {
            // The callback field is set only when it is still null, so one delegate instance
            // serves every asynchronous GetApplicationDocuments call on this proxy.
            if ((this.GetApplicationDocumentsOperationCompleted == null))
            {
                this.GetApplicationDocumentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetApplicationDocumentsOperationCompleted);
            }
            // The user state travels with the request and is returned in the completion event args
            // so the handler can match the result to its call.
            this.InvokeAsync("GetApplicationDocuments", new object[] { sessionID, applicationID }, this.GetApplicationDocumentsOperationCompleted, userState);
        }

        private void OnGetApplicationDocumentsOperationCompleted(object arg)
        {
            // Checks for subscribers before building the args, so no event args object is
            // allocated when nobody is listening.
            if ((this.GetApplicationDocumentsCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the void operations, the raw Results array is passed on so the typed
                // event args can expose the returned DocumentInfo array to the handler.
                this.GetApplicationDocumentsCompleted(this, new GetApplicationDocumentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The base64Binary data type on the data parameter makes the bytes travel as base64 text.
        /// For example, a 3000-byte file becomes 4000 characters inside its element. The kvps array
        /// is sent as a sequence of DocumentKeyValuePair elements.
        /// </summary>
        [SoapDocumentMethod("http://garrenia.com/ensemble/AddDocumentToApplication", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void AddDocumentToApplication(string sessionID, string applicationID, DocumentInfo doc, [XmlElement(DataType="base64Binary")] byte[] data, DocumentKeyValuePair[] kvps)
        {
            // Sends the document description, its bytes and its key/value pairs in one request.
            // The void reply means a normal return is the only sign of success.
            this.Invoke("AddDocumentToApplication", new object[] { sessionID, applicationID, doc, data, kvps });
        }

        /// <summary>
        /// The Begin and Async forms take data without the base64 attribute because serialization
        /// uses the attributes of the synchronous AddDocumentToApplication method that the name
        /// string selects.
        /// </summary>
        public IAsyncResult BeginAddDocumentToApplication(string sessionID, string applicationID, DocumentInfo doc, byte[] data, DocumentKeyValuePair[] kvps, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("AddDocumentToApplication", new object[] { sessionID, applicationID, doc, data, kvps }, callback, asyncState);
        }

        public void EndAddDocumentToApplication(IAsyncResult asyncResult)
        {
            // Must receive the IAsyncResult from BeginAddDocumentToApplication. It rethrows any
            // fault from the upload.
            this.EndInvoke(asyncResult);
        }

        public void AddDocumentToApplicationAsync(string sessionID, string applicationID, DocumentInfo doc, byte[] data, DocumentKeyValuePair[] kvps)
        {
            // Passes null as user state, so concurrent uploads cannot be told apart by state in
            // the completion event.
            this.AddDocumentToApplicationAsync(sessionID, applicationID, doc, data, kvps, null);
        }

        public void AddDocumentToApplicationAsync(string sessionID, string applicationID, DocumentInfo doc, byte[] data, DocumentKeyValuePair[] kvps, object userState)
        {
            if ((this.AddDocumentToApplicationOperationCompleted == null))
            {
                // Lazily binds the shared completion delegate to
                // OnAddDocumentToApplicationOperationCompleted the first time an asynchronous
                // upload is started.
                this.AddDocumentToApplicationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDocumentToApplicationOperationCompleted);
            }
            // The five arguments must keep the synchronous method's order, or values would be
            // serialized under the wrong element names.
            this.InvokeAsync("AddDocumentToApplication", new object[] { sessionID, applicationID, doc, data, kvps }, this.AddDocumentToApplicationOperationCompleted, userState);
        }

        private void OnAddDocumentToApplicationOperationCompleted(object arg)
        {
            if ((this.AddDocumentToApplicationCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are reported, because the upload returns no
                // value to carry.
                this.AddDocumentToApplicationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The image element is named ImageData with a capital I, taken from the parameter name, so
        /// the server has to expect that exact spelling. The bytes go as base64 text.
        /// </summary>
        [SoapDocumentMethod("http://garrenia.com/ensemble/AddApplication", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string AddApplication(string sessionID, Application application, [XmlElement(DataType="base64Binary")] byte[] ImageData)
        {
            // Sends the application object and its image bytes together in one request.
            object[] results = this.Invoke("AddApplication", new object[] { sessionID, application, ImageData });
            // The string reply is cast from results[0]. A nil reply gives null, so callers should
            // not assume a value is present.
            return ((string)(results[0]));
        }

        public IAsyncResult BeginAddApplication(string sessionID, Application application, byte[] ImageData, AsyncCallback callback, object asyncState)
        {
            // Starts the add without blocking. EndAddApplication must be called with the returned
            // IAsyncResult to get the string reply.
            return this.BeginInvoke("AddApplication", new object[] { sessionID, application, ImageData }, callback, asyncState);
        }

        public string EndAddApplication(IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            // Reads the same single string reply as the blocking call, after any fault has been
            // rethrown by EndInvoke.
            return ((string)(results[0]));
        }

        public void AddApplicationAsync(string sessionID, Application application, byte[] ImageData)
        {
            // Passes null as user state to the full overload.
            this.AddApplicationAsync(sessionID, application, ImageData, null);
        }

        public void AddApplicationAsync(string sessionID, Application application, byte[] ImageData, object userState)
        {
            if ((this.AddApplicationOperationCompleted == null))
            {
                // Caches the completion delegate so repeated asynchronous adds share it.
                this.AddApplicationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddApplicationOperationCompleted);
            }
            // Hands the application and image bytes to InvokeAsync. The reply reaches subscribers
            // through AddApplicationCompleted.
            this.InvokeAsync("AddApplication", new object[] { sessionID, application, ImageData }, this.AddApplicationOperationCompleted, userState);
        }

        private void OnAddApplicationOperationCompleted(object arg)
        {
            // Skips building event args when AddApplicationCompleted has no handlers, so the
            // returned string is then discarded.
            if ((this.AddApplicationCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw Results so the typed args can expose the string the server
                // returned for the new application.
                this.AddApplicationCompleted(this, new AddApplicationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This C# method is UpdateApplication, but RequestElementName and the SOAP action send it
        /// as UpdateApplicationAndImage, with an UpdateApplicationAndImageResponse reply. The
        /// two-argument overload below is the one that sends an UpdateApplication element.
        /// </summary>
        [SoapDocumentMethod("http://garrenia.com/ensemble/UpdateApplicationAndImage", RequestElementName="UpdateApplicationAndImage", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="UpdateApplicationAndImageResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void UpdateApplication(string sessionID, Application application, [XmlElement(DataType="base64Binary")] byte[] data)
        {
            // The name string is the C# method name, not the wire element, because Invoke finds
            // the attributed method by name. This is also why the overload below needs its own
            // MessageName.
            this.Invoke("UpdateApplication", new object[] { sessionID, application, data });
        }

        public IAsyncResult BeginUpdateApplication(string sessionID, Application application, byte[] data, AsyncCallback callback, object asyncState)
        {
            // Shares the lookup key UpdateApplication with the blocking call, so it picks up the
            // UpdateApplicationAndImage element names and the base64 handling of data.
            return this.BeginInvoke("UpdateApplication", new object[] { sessionID, application, data }, callback, asyncState);
        }

        public void EndUpdateApplication(IAsyncResult asyncResult)
        {
            // Rethrows any fault from the update and returns nothing, since the operation has no
            // result.
            this.EndInvoke(asyncResult);
        }

        public void UpdateApplicationAsync(string sessionID, Application application, byte[] data)
        {
            // Passes null as user state to the full overload.
            this.UpdateApplicationAsync(sessionID, application, data, null);
        }

        public void UpdateApplicationAsync(string sessionID, Application application, byte[] data, object userState)
        {
            if ((this.UpdateApplicationOperationCompleted == null))
            {
                // Creates the completion delegate for the image-carrying update once and then
                // reuses it.
                this.UpdateApplicationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateApplicationOperationCompleted);
            }
            // The three arguments go out under the UpdateApplicationAndImage wrapper, not under
            // UpdateApplication.
            this.InvokeAsync("UpdateApplication", new object[] { sessionID, application, data }, this.UpdateApplicationOperationCompleted, userState);
        }

        private void OnUpdateApplicationOperationCompleted(object arg)
        {
            if ((this.UpdateApplicationCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Reports only error, cancellation and user state, because this update returns no
                // value.
                this.UpdateApplicationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Two C# methods share the name UpdateApplication, so MessageName gives this one the
        /// distinct lookup key UpdateApplication1. Its Begin, End and Async members carry the same
        /// suffix.
        /// </summary>
        [WebMethod(MessageName="UpdateApplication1")]
        [SoapDocumentMethod("http://garrenia.com/ensemble/UpdateApplication", RequestElementName="UpdateApplication", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="UpdateApplicationResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void UpdateApplication(string sessionID, Application application)
        {
            // The key UpdateApplication1 selects this overload's metadata, while the element on
            // the wire stays UpdateApplication. Passing UpdateApplication here would select the
            // three-argument overload, which expects image data as a third argument.
            this.Invoke("UpdateApplication1", new object[] { sessionID, application });
        }

        public IAsyncResult BeginUpdateApplication1(string sessionID, Application application, AsyncCallback callback, object asyncState)
        {
            // Uses the UpdateApplication1 key so the two-argument request is serialized with this
            // overload's element names.
            return this.BeginInvoke("UpdateApplication1", new object[] { sessionID, application }, callback, asyncState);
        }

        public void EndUpdateApplication1(IAsyncResult asyncResult)
        {
            // Pairs only with BeginUpdateApplication1. It rethrows any fault and returns nothing.
            this.EndInvoke(asyncResult);
        }

        public void UpdateApplication1Async(string sessionID, Application application)
        {
            // Passes null as user state to the full overload.
            this.UpdateApplication1Async(sessionID, application, null);
        }

        public void UpdateApplication1Async(string sessionID, Application application, object userState)
        {
            if ((this.UpdateApplication1OperationCompleted == null))
            {
                // This overload has its own cached callback field, separate from the
                // image-carrying update, so each raises its own completion event.
                this.UpdateApplication1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateApplication1OperationCompleted);
            }
            // Sends only the session ID and the application object, with no image bytes.
            this.InvokeAsync("UpdateApplication1", new object[] { sessionID, application }, this.UpdateApplication1OperationCompleted, userState);
        }

        private void OnUpdateApplication1OperationCompleted(object arg)
        {
            // Raises UpdateApplication1Completed, not UpdateApplicationCompleted, so handlers must
            // subscribe to the event that matches the overload they called.
            if ((this.UpdateApplication1Completed != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The update returns nothing, so only error, cancellation and user state are
                // passed to handlers.
                this.UpdateApplication1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Wrapped style sends sessionID and applicationID as children of a DeleteApplication
        /// element.
        /// </summary>
        [SoapDocumentMethod("http://garrenia.com/ensemble/DeleteApplication", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void DeleteApplication(string sessionID, string applicationID)
        {
            // The reply carries no data. A missing application or refused session can only show up
            // as a thrown fault.
            this.Invoke("DeleteApplication", new object[] { sessionID, applicationID });
        }

        public IAsyncResult BeginDeleteApplication(string sessionID, string applicationID, AsyncCallback callback, object asyncState)
        {
            // Starts the delete without blocking. EndDeleteApplication must follow to observe any
            // fault.
            return this.BeginInvoke("DeleteApplication", new object[] { sessionID, applicationID }, callback, asyncState);
        }

        public void EndDeleteApplication(IAsyncResult asyncResult)
        {
            // Rethrows a server fault from the delete, or returns normally on success.
            this.EndInvoke(asyncResult);
        }

        public void DeleteApplicationAsync(string sessionID, string applicationID)
        {
            // Passes null as user state to the full overload.
            this.DeleteApplicationAsync(sessionID, applicationID, null);
        }

        public void DeleteApplicationAsync(string sessionID, string applicationID, object userState)
        {
            if ((this.DeleteApplicationOperationCompleted == null))
            {
                // Binds the cached delete callback to OnDeleteApplicationOperationCompleted on
                // first use.
                this.DeleteApplicationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteApplicationOperationCompleted);
            }
            // Queues the delete. Its outcome arrives later through DeleteApplicationCompleted.
            this.InvokeAsync("DeleteApplication", new object[] { sessionID, applicationID }, this.DeleteApplicationOperationCompleted, userState);
        }

        private void OnDeleteApplicationOperationCompleted(object arg)
        {
            if ((this.DeleteApplicationCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers learn whether the delete failed only through the Error property of
                // these args.
                this.DeleteApplicationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Asks for one application by its ID within the given session.
        /// </summary>
        [SoapDocumentMethod("http://garrenia.com/ensemble/GetApplicationByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public Application GetApplicationByID(string sessionID, string applicationID)
        {
            object[] results = this.Invoke("GetApplicationByID", new object[] { sessionID, applicationID });
            // A nil reply casts to null, so a caller cannot assume a non-null Application comes
            // back.
            return ((Application)(results[0]));
        }

        public IAsyncResult BeginGetApplicationByID(string sessionID, string applicationID, AsyncCallback callback, object asyncState)
        {
            // Starts the lookup without blocking. The result is read by EndGetApplicationByID.
            return this.BeginInvoke("GetApplicationByID", new object[] { sessionID, applicationID }, callback, asyncState);
        }

        public Application EndGetApplicationByID(IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            // Reads the Application at index 0 after EndInvoke has rethrown any fault.
            return ((Application)(results[0]));
        }

        public void GetApplicationByIDAsync(string sessionID, string applicationID)
        {
            // Passes null as user state to the full overload.
            this.GetApplicationByIDAsync(sessionID, applicationID, null);
        }

        public void GetApplicationByIDAsync(string sessionID, string applicationID, object userState)
        {
            if ((this.GetApplicationByIDOperationCompleted == null))
            {
                // Caches the lookup's completion delegate for reuse on this proxy instance.
                this.GetApplicationByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetApplicationByIDOperationCompleted);
            }
            // Queues the lookup. The result is later exposed through GetApplicationByIDCompleted.
            this.InvokeAsync("GetApplicationByID", new object[] { sessionID, applicationID }, this.GetApplicationByIDOperationCompleted, userState);
        }

        private void OnGetApplicationByIDOperationCompleted(object arg)
        {
            if ((this.GetApplicationByIDCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw Results so the typed args can hand the Application to the
                // handler.
                this.GetApplicationByIDCompleted(this, new GetApplicationByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Only the session ID is sent, so which applications are listed is decided by the server
        /// for that session.
        /// </summary>
        [SoapDocumentMethod("http://garrenia.com/ensemble/GetApplications", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public Application[] GetApplications(string sessionID)
        {
            object[] results = this.Invoke("GetApplications", new object[] { sessionID });
            // The array is cast from results[0]. A nil reply yields null rather than an empty
            // array.
            return ((Application[])(results[0]));
        }

        public IAsyncResult BeginGetApplications(string sessionID, AsyncCallback callback, object asyncState)
        {
            // Starts the listing without blocking. EndGetApplications retrieves the array.
            return this.BeginInvoke("GetApplications", new object[] { sessionID }, callback, asyncState);
        }

        public Application[] EndGetApplications(IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            // Reads the array from the same results layout as the blocking call.
            return ((Application[])(results[0]));
        }

        public void GetApplicationsAsync(string sessionID)
        {
            // Passes null as user state to the full overload.
            this.GetApplicationsAsync(sessionID, null);
        }

        public void GetApplicationsAsync(string sessionID, object userState)
        {
            if ((this.GetApplicationsOperationCompleted == null))
            {
                // Caches the listing's completion delegate on first use.
                this.GetApplicationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetApplicationsOperationCompleted);
            }
            // Queues the listing. The array reaches handlers through GetApplicationsCompleted.
            this.InvokeAsync("GetApplications", new object[] { sessionID }, this.GetApplicationsOperationCompleted, userState);
        }

        private void OnGetApplicationsOperationCompleted(object arg)
        {
            if ((this.GetApplicationsCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw Results to the typed args so handlers can read the Application
                // array.
                this.GetApplicationsCompleted(this, new GetApplicationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The servecesID array is sent as one element holding a string child per service ID. Its
        /// name, spelling included, is the wire element name.
        /// </summary>
        [SoapDocumentMethod("http://garrenia.com/ensemble/AddServicesToApplication", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void AddServicesToApplication(string sessionID, string applicationID, string[] servecesID)
        {
            // Sends all service IDs in one request, so they succeed or fault together from this
            // client's point of view.
            this.Invoke("AddServicesToApplication", new object[] { sessionID, applicationID, servecesID });
        }

        public IAsyncResult BeginAddServicesToApplication(string sessionID, string applicationID, string[] servecesID, AsyncCallback callback, object asyncState)
        {
            // Starts the same request without blocking. The array is passed as given, in the same
            // position as the synchronous signature.
            return this.BeginInvoke("AddServicesToApplication", new object[] { sessionID, applicationID, servecesID }, callback, asyncState);
        }

        public void EndAddServicesToApplication(IAsyncResult asyncResult)
        {
            // Rethrows any fault raised while adding the services.
            this.EndInvoke(asyncResult);
        }

        public void AddServicesToApplicationAsync(string sessionID, string applicationID, string[] servecesID)
        {
            // Passes null as user state to the full overload.
            this.AddServicesToApplicationAsync(sessionID, applicationID, servecesID, null);
        }

        public void AddServicesToApplicationAsync(string sessionID, string applicationID, string[] servecesID, object userState)
        {
            if ((this.AddServicesToApplicationOperationCompleted == null))
            {
                // Creates and caches the completion delegate for adding services.
                this.AddServicesToApplicationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddServicesToApplicationOperationCompleted);
            }
            // Queues the request. Its outcome arrives through AddServicesToApplicationCompleted.
            this.InvokeAsync("AddServicesToApplication", new object[] { sessionID, applicationID, servecesID }, this.AddServicesToApplicationOperationCompleted, userState);
        }

        private void OnAddServicesToApplicationOperationCompleted(object arg)
        {
            if ((this.AddServicesToApplicationCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only error, cancellation and user state are reported, since nothing is returned.
                this.AddServicesToApplicationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends just the session and application IDs. Everything the operation does happens on the
        /// server.
        /// </summary>
        [SoapDocumentMethod("http://garrenia.com/ensemble/FixApplicationProfiles", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void FixApplicationProfiles(string sessionID, string applicationID)
        {
            // Returns nothing, so a normal return is the only indication that the server accepted
            // the request.
            this.Invoke("FixApplicationProfiles", new object[] { sessionID, applicationID });
        }

        public IAsyncResult BeginFixApplicationProfiles(string sessionID, string applicationID, AsyncCallback callback, object asyncState)
        {
            // Starts the request without blocking. EndFixApplicationProfiles must follow to
            // surface faults.
            return this.BeginInvoke("FixApplicationProfiles", new object[] { sessionID, applicationID }, callback, asyncState);
        }

        public void EndFixApplicationProfiles(IAsyncResult asyncResult)
        {
            // Rethrows any fault the server returned for this request.
            this.EndInvoke(asyncResult);
        }

        public void FixApplicationProfilesAsync(string sessionID, string applicationID)
        {
            // Passes null as user state to the full overload.
            this.FixApplicationProfilesAsync(sessionID, applicationID, null);
        }

        public void FixApplicationProfilesAsync(string sessionID, string applicationID, object userState)
        {
            if ((this.FixApplicationProfilesOperationCompleted == null))
            {
                // Caches the completion delegate for this operation.
                this.FixApplicationProfilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFixApplicationProfilesOperationCompleted);
            }
            // Queues the request. Completion is reported through FixApplicationProfilesCompleted.
            this.InvokeAsync("FixApplicationProfiles", new object[] { sessionID, applicationID }, this.FixApplicationProfilesOperationCompleted, userState);
        }

        private void OnFixApplicationProfilesOperationCompleted(object arg)
        {
            if ((this.FixApplicationProfilesCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Reports error, cancellation and user state only.
                this.FixApplicationProfilesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The request carries only the session ID. The returned Permission is chosen by the
        /// server.
        /// </summary>
        [SoapDocumentMethod("http://garrenia.com/ensemble/GetDefaultDirectoryServicePermission", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public Permission GetDefaultDirectoryServicePermission(string sessionID)
        {
            object[] results = this.Invoke("GetDefaultDirectoryServicePermission", new object[] { sessionID });
            // Casts the single returned value to Permission. A nil reply yields null.
            return ((Permission)(results[0]));
        }

        public IAsyncResult BeginGetDefaultDirectoryServicePermission(string sessionID, AsyncCallback callback, object asyncState)
        {
            // Starts the request without blocking. EndGetDefaultDirectoryServicePermission reads
            // the result.
            return this.BeginInvoke("GetDefaultDirectoryServicePermission", new object[] { sessionID }, callback, asyncState);
        }

        public Permission EndGetDefaultDirectoryServicePermission(IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            // Reads the Permission at index 0 after any fault has been rethrown.
            return ((Permission)(results[0]));
        }

        public void GetDefaultDirectoryServicePermissionAsync(string sessionID)
        {
            // Passes null as user state to the full overload.
            this.GetDefaultDirectoryServicePermissionAsync(sessionID, null);
        }

        public void GetDefaultDirectoryServicePermissionAsync(string sessionID, object userState)
        {
            if ((this.GetDefaultDirectoryServicePermissionOperationCompleted == null))
            {
                // Caches the completion delegate for this permission query.
                this.GetDefaultDirectoryServicePermissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDefaultDirectoryServicePermissionOperationCompleted);
            }
            // Queues the query. The Permission reaches handlers through
            // GetDefaultDirectoryServicePermissionCompleted.
            this.InvokeAsync("GetDefaultDirectoryServicePermission", new object[] { sessionID }, this.GetDefaultDirectoryServicePermissionOperationCompleted, userState);
        }

        private void OnGetDefaultDirectoryServicePermissionOperationCompleted(object arg)
        {
            if ((this.GetDefaultDirectoryServicePermissionCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw Results so the typed args can expose the returned Permission.
                this.GetDefaultDirectoryServicePermissionCompleted(this, new GetDefaultDirectoryServicePermissionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends the whole ApplicationBillingPlan object, serialized as a child element of the
        /// AddApplicationBillingPlan wrapper.
        /// </summary>
        [SoapDocumentMethod("http://garrenia.com/ensemble/AddApplicationBillingPlan", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string AddApplicationBillingPlan(string sessionID, ApplicationBillingPlan plan)
        {
            // Sends the plan and waits for the server's reply.
            object[] results = this.Invoke("AddApplicationBillingPlan", new object[] { sessionID, plan });
            // The string reply is cast from results[0]. A nil reply gives null.
            return ((string)(results[0]));
        }

        public IAsyncResult BeginAddApplicationBillingPlan(string sessionID, ApplicationBillingPlan plan, AsyncCallback callback, object asyncState)
        {
            // Starts the add without blocking. EndAddApplicationBillingPlan returns the string
            // reply.
            return this.BeginInvoke("AddApplicationBillingPlan", new object[] { sessionID, plan }, callback, asyncState);
        }

        public string EndAddApplicationBillingPlan(IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            // Reads the string at index 0 after EndInvoke has rethrown any fault.
            return ((string)(results[0]));
        }

        public void AddApplicationBillingPlanAsync(string sessionID, ApplicationBillingPlan plan)
        {
            // Passes null as user state to the full overload.
            this.AddApplicationBillingPlanAsync(sessionID, plan, null);
        }

        public void AddApplicationBillingPlanAsync(string sessionID, ApplicationBillingPlan plan, object userState)
        {
            if ((this.AddApplicationBillingPlanOperationCompleted == null))
            {
                // Caches the completion delegate for adding billing plans.
                this.AddApplicationBillingPlanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddApplicationBillingPlanOperationCompleted);
            }
            // Queues the add. The reply reaches handlers through
            // AddApplicationBillingPlanCompleted.
            this.InvokeAsync("AddApplicationBillingPlan", new object[] { sessionID, plan }, this.AddApplicationBillingPlanOperationCompleted, userState);
        }

        private void OnAddApplicationBillingPlanOperationCompleted(object arg)
        {
            if ((this.AddApplicationBillingPlanCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw Results so the typed args can expose the string returned for the
                // new plan.
                this.AddApplicationBillingPlanCompleted(this, new AddApplicationBillingPlanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The full plan object is serialized and sent. This client does not merge it with any copy
        /// held by the server.
        /// </summary>
        [SoapDocumentMethod("http://garrenia.com/ensemble/UpdateBillingPlan", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void UpdateBillingPlan(string sessionID, ApplicationBillingPlan plan)
        {
            // Returns nothing, so faults are the only failure signal.
            this.Invoke("UpdateBillingPlan", new object[] { sessionID, plan });
        }

        public IAsyncResult BeginUpdateBillingPlan(string sessionID, ApplicationBillingPlan plan, AsyncCallback callback, object asyncState)
        {
            // Starts the update without blocking. EndUpdateBillingPlan must follow to observe
            // faults.
            return this.BeginInvoke("UpdateBillingPlan", new object[] { sessionID, plan }, callback, asyncState);
        }

        public void EndUpdateBillingPlan(IAsyncResult asyncResult)
        {
            // Rethrows any fault from the plan update.
            this.EndInvoke(asyncResult);
        }

        public void UpdateBillingPlanAsync(string sessionID, ApplicationBillingPlan plan)
        {
            // Passes null as user state to the full overload.
            this.UpdateBillingPlanAsync(sessionID, plan, null);
        }

        public void UpdateBillingPlanAsync(string sessionID, ApplicationBillingPlan plan, object userState)
        {
            if ((this.UpdateBillingPlanOperationCompleted == null))
            {
                // Caches the completion delegate for plan updates.
                this.UpdateBillingPlanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateBillingPlanOperationCompleted);
            }
            // Queues the update. Its outcome arrives through UpdateBillingPlanCompleted.
            this.InvokeAsync("UpdateBillingPlan", new object[] { sessionID, plan }, this.UpdateBillingPlanOperationCompleted, userState);
        }

        private void OnUpdateBillingPlanOperationCompleted(object arg)
        {
            if ((this.UpdateBillingPlanCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only error, cancellation and user state are reported, since the update returns
                // nothing.
                this.UpdateBillingPlanCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Identifies the plan to delete by planID alone, sent beside the session ID in the wrapper
        /// element.
        /// </summary>
        [SoapDocumentMethod("http://garrenia.com/ensemble/DeleteBillingPlan", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void DeleteBillingPlan(string sessionID, string planID)
        {
            // The reply carries no data, so an unknown plan ID can only show up as a thrown fault.
            this.Invoke("DeleteBillingPlan", new object[] { sessionID, planID });
        }

        public IAsyncResult BeginDeleteBillingPlan(string sessionID, string planID, AsyncCallback callback, object asyncState)
        {
            // Starts the delete without blocking. EndDeleteBillingPlan surfaces the outcome.
            return this.BeginInvoke("DeleteBillingPlan", new object[] { sessionID, planID }, callback, asyncState);
        }

        public void EndDeleteBillingPlan(IAsyncResult asyncResult)
        {
            // Rethrows any fault from the delete.
            this.EndInvoke(asyncResult);
        }

        public void DeleteBillingPlanAsync(string sessionID, string planID)
        {
            // Passes null as user state to the full overload.
            this.DeleteBillingPlanAsync(sessionID, planID, null);
        }

        public void DeleteBillingPlanAsync(string sessionID, string planID, object userState)
        {
            if ((this.DeleteBillingPlanOperationCompleted == null))
            {
                // Caches the completion delegate for plan deletion.
                this.DeleteBillingPlanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteBillingPlanOperationCompleted);
            }
            // Queues the delete. Completion is reported through DeleteBillingPlanCompleted.
            this.InvokeAsync("DeleteBillingPlan", new object[] { sessionID, planID }, this.DeleteBillingPlanOperationCompleted, userState);
        }

        private void OnDeleteBillingPlanOperationCompleted(object arg)
        {
            if ((this.DeleteBillingPlanCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers see a failed delete only through the Error property.
                this.DeleteBillingPlanCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Requests a single billing plan by its ID within the session.
        /// </summary>
        [SoapDocumentMethod("http://garrenia.com/ensemble/GetBillingPlanByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public ApplicationBillingPlan GetBillingPlanByID(string sessionID, string planID)
        {
            object[] results = this.Invoke("GetBillingPlanByID", new object[] { sessionID, planID });
            // A nil reply casts to null, so callers should check for null before using the plan.
            return ((ApplicationBillingPlan)(results[0]));
        }

        public IAsyncResult BeginGetBillingPlanByID(string sessionID, string planID, AsyncCallback callback, object asyncState)
        {
            // Starts the lookup without blocking. EndGetBillingPlanByID returns the plan.
            return this.BeginInvoke("GetBillingPlanByID", new object[] { sessionID, planID }, callback, asyncState);
        }

        public ApplicationBillingPlan EndGetBillingPlanByID(IAsyncResult asyncResult)
        {
            // EndInvoke rethrows any server fault before the plan is read from index 0, the same
            // position the blocking call uses.
            object[] results = this.EndInvoke(asyncResult);
            return ((ApplicationBillingPlan)(results[0]));
        }
    }
}
