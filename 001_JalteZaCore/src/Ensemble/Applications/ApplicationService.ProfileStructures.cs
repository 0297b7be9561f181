/*
 * Client-side proxy that turns calls on ApplicationService into SOAP document/literal requests for
 * directory category entries and for profile structures and their permissions. Each operation
 * comes in four forms: a blocking call through Invoke, a Begin/End pair over BeginInvoke and
 * EndInvoke, and two XxxAsync overloads that go through InvokeAsync. The XxxAsync overloads report
 * back through a private On...OperationCompleted handler that raises a public ...Completed event.
 * Each operation keeps its own callback field, which is created on first use and then reused.
 * Every operation takes sessionID as its first argument and passes it through unchanged.
 */
namespace JalteZa.Core.Ensemble.Applications
{
	using System.Web.Services;
	using System.ComponentModel;
	using System.Web.Services.Protocols;
	using System;
	using System.Xml.Serialization;

	public partial class ApplicationService : System.Web.Services.Protocols.SoapHttpClientProtocol
	{
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDirectoryCategoryEntriesByID", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public DirectoryCategoryEntries GetDirectoryCategoryEntriesByID(string sessionID, string directoryCategoryEntriesID)
		{
			// Invoke writes the array as the children of the wrapped request element and matches
			// entries to the parameters of the named method by position, so the array must follow
			// the signature order: sessionID first, then directoryCategoryEntriesID. A SOAP fault
			// from the service surfaces here as a SoapException, not as a return value.
			object[] results = this.Invoke("GetDirectoryCategoryEntriesByID", new object[] { sessionID, directoryCategoryEntriesID });
			// The operation's return value is at index 0 of results. Casting to a reference type
			// lets a null entry pass through to the caller unchanged.
			return ((DirectoryCategoryEntries)(results[0]));
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginGetDirectoryCategoryEntriesByID(string sessionID, string directoryCategoryEntriesID, System.AsyncCallback callback, object asyncState)
		{
			// Starts the same request without blocking. The returned IAsyncResult is the token
			// EndGetDirectoryCategoryEntriesByID needs, and a non-null callback is invoked once
			// the call finishes.
			return this.BeginInvoke("GetDirectoryCategoryEntriesByID", new object[] { sessionID, directoryCategoryEntriesID }, callback, asyncState);
		}
		
		/// <remarks/>
		public DirectoryCategoryEntries EndGetDirectoryCategoryEntriesByID(System.IAsyncResult asyncResult)
		{
			// EndInvoke waits if the call is still running and rethrows any error from the
			// request. Pass it the IAsyncResult from BeginGetDirectoryCategoryEntriesByID, not one
			// from another operation.
			object[] results = this.EndInvoke(asyncResult);
			// Uses the same index-0 extraction as the blocking call, so both paths hand back the
			// same typed result.
			return ((DirectoryCategoryEntries)(results[0]));
		}
		
		/// <remarks/>
		public void GetDirectoryCategoryEntriesByIDAsync(string sessionID, string directoryCategoryEntriesID)
		{
			// Forwards with a null userState. The completion event then carries null in UserState,
			// so handlers cannot tell overlapping calls apart by it.
			this.GetDirectoryCategoryEntriesByIDAsync(sessionID, directoryCategoryEntriesID, null);
		}
		
		/// <remarks/>
		public void GetDirectoryCategoryEntriesByIDAsync(string sessionID, string directoryCategoryEntriesID, object userState)
		{
			// The SendOrPostCallback is built once per client instance and kept in this field, so
			// repeated calls reuse one delegate instead of allocating a new one each time.
			if ((this.GetDirectoryCategoryEntriesByIDOperationCompleted == null))
			{
				// Binds the callback to the private handler below, which turns the generic
				// completion data into the typed event for this operation.
				this.GetDirectoryCategoryEntriesByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDirectoryCategoryEntriesByIDOperationCompleted);
			}
			// InvokeAsync returns at once. When the response or an error arrives, the callback is
			// posted through the synchronization context captured when the call started, so in a
			// UI application the handler runs on the starting thread. userState is also the key
			// that CancelAsync uses to pick this call.
			this.InvokeAsync("GetDirectoryCategoryEntriesByID", new object[] { sessionID, directoryCategoryEntriesID }, this.GetDirectoryCategoryEntriesByIDOperationCompleted, userState);
		}
		
		/// <summary>
		/// Receives the completion posted by InvokeAsync and raises
		/// GetDirectoryCategoryEntriesByIDCompleted. It does nothing else, so the result of a call
		/// finished while nobody is subscribed is dropped.
		/// </summary>
		private void OnGetDirectoryCategoryEntriesByIDOperationCompleted(object arg)
		{
			// Skips the raise when no handler is attached to the event.
			if ((this.GetDirectoryCategoryEntriesByIDCompleted != null))
			{
				// arg is the InvokeCompletedEventArgs built by the base class. It carries the
				// results array, any exception, the cancel flag and the caller's userState.
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Passes all four pieces of completion data on unchanged, so a handler should
				// check Error and Cancelled before it relies on the result.
				this.GetDirectoryCategoryEntriesByIDCompleted(this, new GetDirectoryCategoryEntriesByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDirectoryCategoryEntries", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public DirectoryCategoryEntries[] GetDirectoryCategoryEntries(string sessionID, string categoryID, bool inSubCategory)
		{
			// Unlike the ByID lookup, this operation returns an array. inSubCategory is sent as a
			// boolean third child element, and its effect on which entries come back is decided by
			// the service.
			object[] results = this.Invoke("GetDirectoryCategoryEntries", new object[] { sessionID, categoryID, inSubCategory });
			// Casts to DirectoryCategoryEntries[]. Callers should handle null as well as an empty
			// array, because a null entry in results passes through the cast.
			return ((DirectoryCategoryEntries[])(results[0]));
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginGetDirectoryCategoryEntries(string sessionID, string categoryID, bool inSubCategory, System.AsyncCallback callback, object asyncState)
		{
			// Keeps the same parameter order as the blocking call, because BeginInvoke also maps
			// the array onto the named method's signature by position.
			return this.BeginInvoke("GetDirectoryCategoryEntries", new object[] { sessionID, categoryID, inSubCategory }, callback, asyncState);
		}
		
		/// <remarks/>
		public DirectoryCategoryEntries[] EndGetDirectoryCategoryEntries(System.IAsyncResult asyncResult)
		{
			// Rethrows any failure of the request started by BeginGetDirectoryCategoryEntries, so
			// this is where errors from the Begin/End path are seen.
			object[] results = this.EndInvoke(asyncResult);
			return ((DirectoryCategoryEntries[])(results[0]));
		}
		
		/// <remarks/>
		public void GetDirectoryCategoryEntriesAsync(string sessionID, string categoryID, bool inSubCategory)
		{
			// Convenience overload that passes a null userState, like the other short Async forms
			// in this class.
			this.GetDirectoryCategoryEntriesAsync(sessionID, categoryID, inSubCategory, null);
		}
		
		/// <remarks/>
		public void GetDirectoryCategoryEntriesAsync(string sessionID, string categoryID, bool inSubCategory, object userState)
		{
			// Each operation has its own callback field, so completions are routed to that
			// operation's handler and event and never to another's.
			if ((this.GetDirectoryCategoryEntriesOperationCompleted == null))
			{
				this.GetDirectoryCategoryEntriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDirectoryCategoryEntriesOperationCompleted);
			}
			// Sends the same three values, in the same order, as the blocking overload.
			this.InvokeAsync("GetDirectoryCategoryEntries", new object[] { sessionID, categoryID, inSubCategory }, this.GetDirectoryCategoryEntriesOperationCompleted, userState);
		}
		
		/// <summary>
		/// Converts the base-class completion data into
		/// GetDirectoryCategoryEntriesCompletedEventArgs for subscribers of
		/// GetDirectoryCategoryEntriesCompleted.
		/// </summary>
		private void OnGetDirectoryCategoryEntriesOperationCompleted(object arg)
		{
			if ((this.GetDirectoryCategoryEntriesCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Hands over the full results array, from which the typed args expose the entry
				// array.
				this.GetDirectoryCategoryEntriesCompleted(this, new GetDirectoryCategoryEntriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddProfileStructure", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public string AddProfileStructure(string sessionID, ServiceProfileStructure profileStructure)
		{
			// Sends the structure as the second wrapped child. The service answers with a string,
			// which is returned without further processing.
			object[] results = this.Invoke("AddProfileStructure", new object[] { sessionID, profileStructure });
			// A null string from results is returned as null.
			return ((string)(results[0]));
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginAddProfileStructure(string sessionID, ServiceProfileStructure profileStructure, System.AsyncCallback callback, object asyncState)
		{
			// Asynchronous form of the two-argument add. Its result is read later through
			// EndAddProfileStructure with the returned token.
			return this.BeginInvoke("AddProfileStructure", new object[] { sessionID, profileStructure }, callback, asyncState);
		}
		
		/// <remarks/>
		public string EndAddProfileStructure(System.IAsyncResult asyncResult)
		{
			// Rethrows any failure of the add started by BeginAddProfileStructure.
			object[] results = this.EndInvoke(asyncResult);
			return ((string)(results[0]));
		}
		
		/// <remarks/>
		public void AddProfileStructureAsync(string sessionID, ServiceProfileStructure profileStructure)
		{
			// Short form with null userState.
			this.AddProfileStructureAsync(sessionID, profileStructure, null);
		}
		
		/// <remarks/>
		public void AddProfileStructureAsync(string sessionID, ServiceProfileStructure profileStructure, object userState)
		{
			// Creates the completion delegate for this operation on first use only.
			if ((this.AddProfileStructureOperationCompleted == null))
			{
				this.AddProfileStructureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddProfileStructureOperationCompleted);
			}
			// Queues the add. The result string arrives later through
			// AddProfileStructureCompleted.
			this.InvokeAsync("AddProfileStructure", new object[] { sessionID, profileStructure }, this.AddProfileStructureOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises AddProfileStructureCompleted with the returned string in the typed event args.
		/// Calls made through the three-argument overload do not pass through here.
		/// </summary>
		private void OnAddProfileStructureOperationCompleted(object arg)
		{
			if ((this.AddProfileStructureCompleted != null))
			{
				// Recovers the base-class completion data before wrapping it.
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.AddProfileStructureCompleted(this, new AddProfileStructureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.WebMethodAttribute(MessageName = "AddProfileStructure1")]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddProfileStructureWithPermissions", RequestElementName = "AddProfileStructureWithPermissions", RequestNamespace = "http://garrenia.com/ensemble", ResponseElementName = "AddProfileStructureWithPermissionsResponse", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("AddProfileStructureWithPermissionsResult")]
		public string AddProfileStructure(string sessionID, ServiceProfileStructure profileStructure, ServiceProfileStructurePermission[] permissions)
		{
			// This overload shares its C# name with the two-argument AddProfileStructure, so
			// Invoke is given the MessageName "AddProfileStructure1" from the attribute above.
			// That name selects this method's mapping, whose SOAP action and request element are
			// AddProfileStructureWithPermissions, with permissions as the third wrapped child.
			// Passing the plain name here would select the other overload's mapping.
			object[] results = this.Invoke("AddProfileStructure1", new object[] { sessionID, profileStructure, permissions });
			// Because of the return attribute, the result is read from the
			// AddProfileStructureWithPermissionsResult element and arrives at index 0.
			return ((string)(results[0]));
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginAddProfileStructure1(string sessionID, ServiceProfileStructure profileStructure, ServiceProfileStructurePermission[] permissions, System.AsyncCallback callback, object asyncState)
		{
			// The 1 suffix on these members mirrors the MessageName. The string passed to
			// BeginInvoke must stay "AddProfileStructure1" for the permissions mapping to be used.
			return this.BeginInvoke("AddProfileStructure1", new object[] { sessionID, profileStructure, permissions }, callback, asyncState);
		}
		
		/// <remarks/>
		public string EndAddProfileStructure1(System.IAsyncResult asyncResult)
		{
			// Rethrows any failure of the request started by BeginAddProfileStructure1.
			object[] results = this.EndInvoke(asyncResult);
			return ((string)(results[0]));
		}
		
		/// <remarks/>
		public void AddProfileStructure1Async(string sessionID, ServiceProfileStructure profileStructure, ServiceProfileStructurePermission[] permissions)
		{
			// Short form with null userState, as for the other operations.
			this.AddProfileStructure1Async(sessionID, profileStructure, permissions, null);
		}
		
		/// <remarks/>
		public void AddProfileStructure1Async(string sessionID, ServiceProfileStructure profileStructure, ServiceProfileStructurePermission[] permissions, object userState)
		{
			// Uses its own callback field and event, separate from the two-argument add, so
			// subscribers to AddProfileStructureCompleted are not told about calls made through
			// this overload.
			if ((this.AddProfileStructure1OperationCompleted == null))
			{
				this.AddProfileStructure1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddProfileStructure1OperationCompleted);
			}
			// Uses the same MessageName as the blocking overload, so all three call styles produce
			// the same request.
			this.InvokeAsync("AddProfileStructure1", new object[] { sessionID, profileStructure, permissions }, this.AddProfileStructure1OperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises AddProfileStructure1Completed with the returned string wrapped in
		/// AddProfileStructure1CompletedEventArgs.
		/// </summary>
		private void OnAddProfileStructure1OperationCompleted(object arg)
		{
			if ((this.AddProfileStructure1Completed != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.AddProfileStructure1Completed(this, new AddProfileStructure1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateProfileStructure", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void UpdateProfileStructure(string sessionID, ServiceProfileStructure profileStructure)
		{
			// The operation returns nothing, so the results array from Invoke is discarded.
			// Success shows only as a return without an exception.
			this.Invoke("UpdateProfileStructure", new object[] { sessionID, profileStructure });
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginUpdateProfileStructure(string sessionID, ServiceProfileStructure profileStructure, System.AsyncCallback callback, object asyncState)
		{
			// Starts the update without blocking. Callers still need EndUpdateProfileStructure to
			// learn whether it failed.
			return this.BeginInvoke("UpdateProfileStructure", new object[] { sessionID, profileStructure }, callback, asyncState);
		}
		
		/// <remarks/>
		public void EndUpdateProfileStructure(System.IAsyncResult asyncResult)
		{
			// EndInvoke is still needed even though there is no result, because a failure of the
			// request is rethrown here.
			this.EndInvoke(asyncResult);
		}
		
		/// <remarks/>
		public void UpdateProfileStructureAsync(string sessionID, ServiceProfileStructure profileStructure)
		{
			// Short form with null userState.
			this.UpdateProfileStructureAsync(sessionID, profileStructure, null);
		}
		
		/// <remarks/>
		public void UpdateProfileStructureAsync(string sessionID, ServiceProfileStructure profileStructure, object userState)
		{
			// Creates the completion delegate for the update on first use.
			if ((this.UpdateProfileStructureOperationCompleted == null))
			{
				this.UpdateProfileStructureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateProfileStructureOperationCompleted);
			}
			// Queues the update. Completion is reported through UpdateProfileStructureCompleted.
			this.InvokeAsync("UpdateProfileStructure", new object[] { sessionID, profileStructure }, this.UpdateProfileStructureOperationCompleted, userState);
		}
		
		/// <summary>
		/// Handles the completion of the two-argument update and raises
		/// UpdateProfileStructureCompleted.
		/// </summary>
		private void OnUpdateProfileStructureOperationCompleted(object arg)
		{
			if ((this.UpdateProfileStructureCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// With no result to carry, the plain AsyncCompletedEventArgs is used and
				// invokeArgs.Results is not passed on. Handlers learn only of an error, a
				// cancellation and their userState.
				this.UpdateProfileStructureCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.WebMethodAttribute(MessageName = "UpdateProfileStructure1")]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateProfileStructureWithPermissions", RequestElementName = "UpdateProfileStructureWithPermissions", RequestNamespace = "http://garrenia.com/ensemble", ResponseElementName = "UpdateProfileStructureWithPermissionsResponse", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void UpdateProfileStructure(string sessionID, ServiceProfileStructure profileStructure, ServiceProfileStructurePermission[] permissions)
		{
			// Uses the same MessageName scheme as AddProfileStructure1. "UpdateProfileStructure1"
			// selects this overload's mapping, which goes out as
			// UpdateProfileStructureWithPermissions with permissions as the third wrapped child.
			this.Invoke("UpdateProfileStructure1", new object[] { sessionID, profileStructure, permissions });
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginUpdateProfileStructure1(string sessionID, ServiceProfileStructure profileStructure, ServiceProfileStructurePermission[] permissions, System.AsyncCallback callback, object asyncState)
		{
			// BeginInvoke must be given "UpdateProfileStructure1" so that it uses the permissions
			// mapping and not the two-argument update.
			return this.BeginInvoke("UpdateProfileStructure1", new object[] { sessionID, profileStructure, permissions }, callback, asyncState);
		}
		
		/// <remarks/>
		public void EndUpdateProfileStructure1(System.IAsyncResult asyncResult)
		{
			// Rethrows any failure of the update started by BeginUpdateProfileStructure1.
			this.EndInvoke(asyncResult);
		}
		
		/// <remarks/>
		public void UpdateProfileStructure1Async(string sessionID, ServiceProfileStructure profileStructure, ServiceProfileStructurePermission[] permissions)
		{
			this.UpdateProfileStructure1Async(sessionID, profileStructure, permissions, null);
		}
		
		/// <remarks/>
		public void UpdateProfileStructure1Async(string sessionID, ServiceProfileStructure profileStructure, ServiceProfileStructurePermission[] permissions, object userState)
		{
			// Kept apart from UpdateProfileStructureOperationCompleted, so each update overload
			// raises only its own event.
			if ((this.UpdateProfileStructure1OperationCompleted == null))
			{
				this.UpdateProfileStructure1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateProfileStructure1OperationCompleted);
			}
			this.InvokeAsync("UpdateProfileStructure1", new object[] { sessionID, profileStructure, permissions }, this.UpdateProfileStructure1OperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises UpdateProfileStructure1Completed for updates sent with permissions.
		/// </summary>
		private void OnUpdateProfileStructure1OperationCompleted(object arg)
		{
			if ((this.UpdateProfileStructure1Completed != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// As with the other update, no result is passed on, only the error, the cancel
				// flag and the userState.
				this.UpdateProfileStructure1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteProfileStructure", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void DeleteProfileStructure(string sessionID, string profileStructureID)
		{
			// Deletion sends only the ID, not a structure object. Like the updates it returns
			// nothing and reports failure by an exception.
			this.Invoke("DeleteProfileStructure", new object[] { sessionID, profileStructureID });
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginDeleteProfileStructure(string sessionID, string profileStructureID, System.AsyncCallback callback, object asyncState)
		{
			// Starts the delete without blocking. Call EndDeleteProfileStructure to observe a
			// failure.
			return this.BeginInvoke("DeleteProfileStructure", new object[] { sessionID, profileStructureID }, callback, asyncState);
		}
		
		/// <remarks/>
		public void EndDeleteProfileStructure(System.IAsyncResult asyncResult)
		{
			// Rethrows any failure of the delete.
			this.EndInvoke(asyncResult);
		}
		
		/// <remarks/>
		public void DeleteProfileStructureAsync(string sessionID, string profileStructureID)
		{
			this.DeleteProfileStructureAsync(sessionID, profileStructureID, null);
		}
		
		/// <remarks/>
		public void DeleteProfileStructureAsync(string sessionID, string profileStructureID, object userState)
		{
			// Creates the completion delegate for deletes on first use.
			if ((this.DeleteProfileStructureOperationCompleted == null))
			{
				this.DeleteProfileStructureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteProfileStructureOperationCompleted);
			}
			this.InvokeAsync("DeleteProfileStructure", new object[] { sessionID, profileStructureID }, this.DeleteProfileStructureOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises DeleteProfileStructureCompleted, which carries no result, only the error, the
		/// cancel flag and the userState.
		/// </summary>
		private void OnDeleteProfileStructureOperationCompleted(object arg)
		{
			if ((this.DeleteProfileStructureCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.DeleteProfileStructureCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProfileStructureByID", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ServiceProfileStructure GetProfileStructureByID(string sessionID, string profileStructureID)
		{
			// Fetches one ServiceProfileStructure by ID. The returned object is built by
			// deserializing the response, so edits to it reach the service only when it is passed
			// to UpdateProfileStructure.
			object[] results = this.Invoke("GetProfileStructureByID", new object[] { sessionID, profileStructureID });
			// A null entry in results comes back to the caller as null.
			return ((ServiceProfileStructure)(results[0]));
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginGetProfileStructureByID(string sessionID, string profileStructureID, System.AsyncCallback callback, object asyncState)
		{
			// Asynchronous lookup. The structure is read with EndGetProfileStructureByID.
			return this.BeginInvoke("GetProfileStructureByID", new object[] { sessionID, profileStructureID }, callback, asyncState);
		}
		
		/// <remarks/>
		public ServiceProfileStructure EndGetProfileStructureByID(System.IAsyncResult asyncResult)
		{
			// Rethrows any failure of the lookup, then extracts the structure from index 0.
			object[] results = this.EndInvoke(asyncResult);
			return ((ServiceProfileStructure)(results[0]));
		}
		
		/// <remarks/>
		public void GetProfileStructureByIDAsync(string sessionID, string profileStructureID)
		{
			this.GetProfileStructureByIDAsync(sessionID, profileStructureID, null);
		}
		
		/// <remarks/>
		public void GetProfileStructureByIDAsync(string sessionID, string profileStructureID, object userState)
		{
			// Creates the completion delegate for lookups by ID on first use.
			if ((this.GetProfileStructureByIDOperationCompleted == null))
			{
				this.GetProfileStructureByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProfileStructureByIDOperationCompleted);
			}
			this.InvokeAsync("GetProfileStructureByID", new object[] { sessionID, profileStructureID }, this.GetProfileStructureByIDOperationCompleted, userState);
		}
		
		/// <summary>
		/// Wraps the lookup result in GetProfileStructureByIDCompletedEventArgs and raises
		/// GetProfileStructureByIDCompleted.
		/// </summary>
		private void OnGetProfileStructureByIDOperationCompleted(object arg)
		{
			if ((this.GetProfileStructureByIDCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetProfileStructureByIDCompleted(this, new GetProfileStructureByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetServiceProfileStructures", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ServiceProfileStructure[] GetServiceProfileStructures(string sessionID)
		{
			// This is the only call here that takes nothing but sessionID, so which structures are
			// listed is decided by the service for that session.
			object[] results = this.Invoke("GetServiceProfileStructures", new object[] { sessionID });
			// Casts to an array. A null entry passes through, so callers should check for null
			// before iterating.
			return ((ServiceProfileStructure[])(results[0]));
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginGetServiceProfileStructures(string sessionID, System.AsyncCallback callback, object asyncState)
		{
			// A one-element parameter array, matching the single-parameter signature.
			return this.BeginInvoke("GetServiceProfileStructures", new object[] { sessionID }, callback, asyncState);
		}
		
		/// <remarks/>
		public ServiceProfileStructure[] EndGetServiceProfileStructures(System.IAsyncResult asyncResult)
		{
			// Rethrows any failure of the listing and returns the array at index 0.
			object[] results = this.EndInvoke(asyncResult);
			return ((ServiceProfileStructure[])(results[0]));
		}
		
		/// <remarks/>
		public void GetServiceProfileStructuresAsync(string sessionID)
		{
			this.GetServiceProfileStructuresAsync(sessionID, null);
		}
		
		/// <remarks/>
		public void GetServiceProfileStructuresAsync(string sessionID, object userState)
		{
			// Creates the completion delegate for the listing on first use.
			if ((this.GetServiceProfileStructuresOperationCompleted == null))
			{
				this.GetServiceProfileStructuresOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServiceProfileStructuresOperationCompleted);
			}
			this.InvokeAsync("GetServiceProfileStructures", new object[] { sessionID }, this.GetServiceProfileStructuresOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises GetServiceProfileStructuresCompleted with the listed structures in the typed
		/// args.
		/// </summary>
		private void OnGetServiceProfileStructuresOperationCompleted(object arg)
		{
			if ((this.GetServiceProfileStructuresCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetServiceProfileStructuresCompleted(this, new GetServiceProfileStructuresCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllPermissionsForServiceProfileStructureByID", RequestElementName = "GetAllPermissionsForServiceProfileStructureByID", RequestNamespace = "http://garrenia.com/ensemble", ResponseElementName = "GetAllPermissionsForServiceProfileStructureByIDResponse", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlArrayAttribute("GetAllPermissionsForServiceProfileStructureByIDResult")]
		public ServiceProfileStructurePermission[] GetAllPermissionsForServiceProfileStructure(string sessionID, string serviceProfileStructureID)
		{
			// The C# name lacks the ByID suffix that the SOAP action and request element carry, so
			// the wire name differs from the name given to Invoke. No MessageName is set, so
			// Invoke takes the method's own name.
			object[] results = this.Invoke("GetAllPermissionsForServiceProfileStructure", new object[] { sessionID, serviceProfileStructureID });
			// The XmlArrayAttribute on the return value makes the response array be read from the
			// GetAllPermissionsForServiceProfileStructureByIDResult element.
			return ((ServiceProfileStructurePermission[])(results[0]));
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginGetAllPermissionsForServiceProfileStructure(string sessionID, string serviceProfileStructureID, System.AsyncCallback callback, object asyncState)
		{
			// Uses the same method name as the blocking call, so the request goes out under the
			// ByID element.
			return this.BeginInvoke("GetAllPermissionsForServiceProfileStructure", new object[] { sessionID, serviceProfileStructureID }, callback, asyncState);
		}
		
		/// <remarks/>
		public ServiceProfileStructurePermission[] EndGetAllPermissionsForServiceProfileStructure(System.IAsyncResult asyncResult)
		{
			// Rethrows any failure and returns the permission array from index 0.
			object[] results = this.EndInvoke(asyncResult);
			return ((ServiceProfileStructurePermission[])(results[0]));
		}
		
		/// <remarks/>
		public void GetAllPermissionsForServiceProfileStructureAsync(string sessionID, string serviceProfileStructureID)
		{
			this.GetAllPermissionsForServiceProfileStructureAsync(sessionID, serviceProfileStructureID, null);
		}
		
		/// <remarks/>
		public void GetAllPermissionsForServiceProfileStructureAsync(string sessionID, string serviceProfileStructureID, object userState)
		{
			// Has its own callback field, separate from the filtered overload's field.
			if ((this.GetAllPermissionsForServiceProfileStructureOperationCompleted == null))
			{
				this.GetAllPermissionsForServiceProfileStructureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPermissionsForServiceProfileStructureOperationCompleted);
			}
			this.InvokeAsync("GetAllPermissionsForServiceProfileStructure", new object[] { sessionID, serviceProfileStructureID }, this.GetAllPermissionsForServiceProfileStructureOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises GetAllPermissionsForServiceProfileStructureCompleted for the unfiltered
		/// permission query.
		/// </summary>
		private void OnGetAllPermissionsForServiceProfileStructureOperationCompleted(object arg)
		{
			if ((this.GetAllPermissionsForServiceProfileStructureCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetAllPermissionsForServiceProfileStructureCompleted(this, new GetAllPermissionsForServiceProfileStructureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.WebMethodAttribute(MessageName = "GetAllPermissionsForServiceProfileStructure1")]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllPermissionsForServiceProfileStructureFilter", RequestElementName = "GetAllPermissionsForServiceProfileStructureFilter", RequestNamespace = "http://garrenia.com/ensemble", ResponseElementName = "GetAllPermissionsForServiceProfileStructureFilterResponse", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlArrayAttribute("GetAllPermissionsForServiceProfileStructureFilterResult")]
		public ServiceProfileStructurePermission[] GetAllPermissionsForServiceProfileStructure(string sessionID, string serviceProfileStructureID, ProfileStructurePermissionType permFilter)
		{
			// This is the filtered overload. MessageName
			// "GetAllPermissionsForServiceProfileStructure1" selects it, the request goes out as
			// GetAllPermissionsForServiceProfileStructureFilter, and permFilter is serialized as
			// an enum value in the third child.
			object[] results = this.Invoke("GetAllPermissionsForServiceProfileStructure1", new object[] { sessionID, serviceProfileStructureID, permFilter });
			// According to the return attribute, the array is read from
			// GetAllPermissionsForServiceProfileStructureFilterResult.
			return ((ServiceProfileStructurePermission[])(results[0]));
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginGetAllPermissionsForServiceProfileStructure1(string sessionID, string serviceProfileStructureID, ProfileStructurePermissionType permFilter, System.AsyncCallback callback, object asyncState)
		{
			// BeginInvoke must be given the MessageName so that the filter mapping, not the
			// unfiltered one, is used.
			return this.BeginInvoke("GetAllPermissionsForServiceProfileStructure1", new object[] { sessionID, serviceProfileStructureID, permFilter }, callback, asyncState);
		}
		
		/// <remarks/>
		public ServiceProfileStructurePermission[] EndGetAllPermissionsForServiceProfileStructure1(System.IAsyncResult asyncResult)
		{
			// Rethrows any failure of the filtered query.
			object[] results = this.EndInvoke(asyncResult);
			return ((ServiceProfileStructurePermission[])(results[0]));
		}
		
		/// <remarks/>
		public void GetAllPermissionsForServiceProfileStructure1Async(string sessionID, string serviceProfileStructureID, ProfileStructurePermissionType permFilter)
		{
			this.GetAllPermissionsForServiceProfileStructure1Async(sessionID, serviceProfileStructureID, permFilter, null);
		}
		
		/// <remarks/>
		public void GetAllPermissionsForServiceProfileStructure1Async(string sessionID, string serviceProfileStructureID, ProfileStructurePermissionType permFilter, object userState)
		{
			// Kept apart from the unfiltered overload's callback, so each query raises only its
			// own event.
			if ((this.GetAllPermissionsForServiceProfileStructure1OperationCompleted == null))
			{
				this.GetAllPermissionsForServiceProfileStructure1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPermissionsForServiceProfileStructure1OperationCompleted);
			}
			this.InvokeAsync("GetAllPermissionsForServiceProfileStructure1", new object[] { sessionID, serviceProfileStructureID, permFilter }, this.GetAllPermissionsForServiceProfileStructure1OperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises GetAllPermissionsForServiceProfileStructure1Completed with the filtered array.
		/// </summary>
		private void OnGetAllPermissionsForServiceProfileStructure1OperationCompleted(object arg)
		{
			if ((this.GetAllPermissionsForServiceProfileStructure1Completed != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetAllPermissionsForServiceProfileStructure1Completed(this, new GetAllPermissionsForServiceProfileStructure1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/TestIfUserHasPermissionForProfileStructure", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public bool TestIfUserHasPermissionForProfileStructure(string sessionID, string profileStructureID, ProfileStructurePermissionType permissionType)
		{
			// Asks about one permission type and gets a yes/no answer.
			// GetUserProfileStructurePermissions, by contrast, returns a
			// ProfileStructurePermissionType value.
			object[] results = this.Invoke("TestIfUserHasPermissionForProfileStructure", new object[] { sessionID, profileStructureID, permissionType });
			// The boolean arrives boxed in results and is unboxed by the cast.
			return ((bool)(results[0]));
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginTestIfUserHasPermissionForProfileStructure(string sessionID, string profileStructureID, ProfileStructurePermissionType permissionType, System.AsyncCallback callback, object asyncState)
		{
			// Sends the same three values as the blocking check.
			return this.BeginInvoke("TestIfUserHasPermissionForProfileStructure", new object[] { sessionID, profileStructureID, permissionType }, callback, asyncState);
		}
		
		/// <remarks/>
		public bool EndTestIfUserHasPermissionForProfileStructure(System.IAsyncResult asyncResult)
		{
			// Rethrows any failure, then unboxes the answer from index 0.
			object[] results = this.EndInvoke(asyncResult);
			return ((bool)(results[0]));
		}
		
		/// <remarks/>
		public void TestIfUserHasPermissionForProfileStructureAsync(string sessionID, string profileStructureID, ProfileStructurePermissionType permissionType)
		{
			this.TestIfUserHasPermissionForProfileStructureAsync(sessionID, profileStructureID, permissionType, null);
		}
		
		/// <remarks/>
		public void TestIfUserHasPermissionForProfileStructureAsync(string sessionID, string profileStructureID, ProfileStructurePermissionType permissionType, object userState)
		{
			// Creates the completion delegate for permission checks on first use.
			if ((this.TestIfUserHasPermissionForProfileStructureOperationCompleted == null))
			{
				this.TestIfUserHasPermissionForProfileStructureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestIfUserHasPermissionForProfileStructureOperationCompleted);
			}
			this.InvokeAsync("TestIfUserHasPermissionForProfileStructure", new object[] { sessionID, profileStructureID, permissionType }, this.TestIfUserHasPermissionForProfileStructureOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises TestIfUserHasPermissionForProfileStructureCompleted with the boolean answer in
		/// the typed args.
		/// </summary>
		private void OnTestIfUserHasPermissionForProfileStructureOperationCompleted(object arg)
		{
			if ((this.TestIfUserHasPermissionForProfileStructureCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.TestIfUserHasPermissionForProfileStructureCompleted(this, new TestIfUserHasPermissionForProfileStructureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserProfileStructurePermissions", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ProfileStructurePermissionType GetUserProfileStructurePermissions(string sessionID, string serviceProfileStructureID)
		{
			// Returns one ProfileStructurePermissionType value that the service reports for the
			// session and the given structure, rather than an array of permission records.
			object[] results = this.Invoke("GetUserProfileStructurePermissions", new object[] { sessionID, serviceProfileStructureID });
			// The enum value arrives boxed in results and is unboxed by the cast.
			return ((ProfileStructurePermissionType)(results[0]));
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginGetUserProfileStructurePermissions(string sessionID, string serviceProfileStructureID, System.AsyncCallback callback, object asyncState)
		{
			// Starts the query without blocking. Read the value with
			// EndGetUserProfileStructurePermissions.
			return this.BeginInvoke("GetUserProfileStructurePermissions", new object[] { sessionID, serviceProfileStructureID }, callback, asyncState);
		}
		
		/// <remarks/>
		public ProfileStructurePermissionType EndGetUserProfileStructurePermissions(System.IAsyncResult asyncResult)
		{
			// Rethrows any failure of the query, then unboxes the value.
			object[] results = this.EndInvoke(asyncResult);
			return ((ProfileStructurePermissionType)(results[0]));
		}
		
		/// <remarks/>
		public void GetUserProfileStructurePermissionsAsync(string sessionID, string serviceProfileStructureID)
		{
			this.GetUserProfileStructurePermissionsAsync(sessionID, serviceProfileStructureID, null);
		}
		
		/// <remarks/>
		public void GetUserProfileStructurePermissionsAsync(string sessionID, string serviceProfileStructureID, object userState)
		{
			// Creates the completion delegate for this query on first use.
			if ((this.GetUserProfileStructurePermissionsOperationCompleted == null))
			{
				this.GetUserProfileStructurePermissionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserProfileStructurePermissionsOperationCompleted);
			}
			this.InvokeAsync("GetUserProfileStructurePermissions", new object[] { sessionID, serviceProfileStructureID }, this.GetUserProfileStructurePermissionsOperationCompleted, userState);
		}
		
		/// <summary>
		/// Handles completion of GetUserProfileStructurePermissionsAsync. It is the last operation
		/// in this class and follows the same pattern as the others.
		/// </summary>
		private void OnGetUserProfileStructurePermissionsOperationCompleted(object arg) {
			// Nothing is raised when no handler is attached, so the value is then dropped.
			if ((this.GetUserProfileStructurePermissionsCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// The typed args receive the results array holding the enum value, together with
				// the error, the cancel flag and the userState.
				this.GetUserProfileStructurePermissionsCompleted(this, new GetUserProfileStructurePermissionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
	}
}
