using System;
using System.Collections.Generic;
using System.Web;

using JalteZa.Core.Data;
using JalteZa.Core.ExecutionEngine;
using JalteZa.Framework;


namespace JalteZa.Core.Models.Dialog
{
    /// <summary>
    /// A Dialog State object
    /// </summary>
    [Serializable]
    public class DialogState : TLExecutionContext
    {
        /// <summary>
        /// SubDialogSession is a query-string key that keeps the component ids of sub-dialog
        /// sessions apart. ModelID is a request parameter, and its presence marks a sub-dialog
        /// request.
        /// </summary>
        internal const string SUB_DIALOG_SESSION_NAME = "SubDialogSession";
        internal const string MODEL_ID_NAME = "ModelID";

        /// <summary>
        /// Keyed by the SubDialogSession query value, and the root dialog uses string.Empty as its
        /// key. Every access locks the dictionary itself.
        /// </summary>
        private Dictionary<string, string> currentComponentId = new Dictionary<string, string>();

        private string currentModelId;
        private string currentDataId;

        private bool ignoreRedirectAtEnd = false;
        private string redirectAtEnd; // address to redirect at the end

        private object valuesLock = new object();
        private Dictionary<string, object> values;

        /// <summary>
        /// Get the id of the current session
        /// </summary>
        /// <returns></returns>
        public static string GetCurrentSessionId()
        {
            return DialogHttpHandlerBase.GetCurrentSessionId();
        }

        /// <summary>
        /// Create the sub dialog url
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static string CreateSubDialogUrl(IComponentModel model)
        {
            // Keeps the current query string with a new SubDialogSession value and the sub model's
            // ModelID (replacing a parent sub-dialog's), so the sub-dialog keeps its component id
            // apart from the parent's. For example, query "a=1" gives "composer.aspx?a=1&SubDialogSession="
            // followed by a new key, "&ModelID=" and the model id.
            var query = HttpUtility.ParseQueryString(HttpContext.Current.Request.QueryString.ToString());
            query[SUB_DIALOG_SESSION_NAME] = Guid.NewGuid().ToString("N");
            query[MODEL_ID_NAME] = model.Id;
            return "composer.aspx?" + query;
        }



        /// <summary>
        /// True only when the current request has a non-empty ModelID parameter.
        /// </summary>
        internal bool InSubDialog()
        {
            return !string.IsNullOrEmpty(GetParmModelId());
        }

        internal bool HasSubDialogState()
        {
            return !string.IsNullOrEmpty(CurrentComponentId);
        }

        internal void ClearSubDialogState()
        {
            string key = GetHashKey();

            lock (currentComponentId)
            {
                currentComponentId.Remove(key);
                // the data is kept so parents can access the values of their sub dialogs
            }
        }

        internal void SetCurrentComponentAndData(IOrchestrationComponent component, IData data)
        {
            string key = GetHashKey();

            lock (currentComponentId)
            {
                currentComponentId[key] = component.Id;
            }

            // The model id is recorded only for a root request. In a sub-dialog the model comes
            // from the ModelID parameter, so the root's model id is kept.
            string _modelId = GetParmModelId();
            if (string.IsNullOrEmpty(_modelId))
            {
                currentModelId = component.Model.Id;
            }

            currentDataId = data.Id;
        }


        /// <summary>
        /// String lookup to current component
        /// </summary>
        /// <returns></returns>
        internal virtual IOrchestrationComponent GetCurrentComponent(AbstractOrchestrationProject project)
        {
            // A ModelID request parameter takes precedence over the stored model id.
            string _modelId = CurrentModelId;
            string _componentId = CurrentComponentId;

            // Falls back to embedded models when no top-level model has this id.
            IComponentModel _model = project.GetComponentModelById(_modelId);
            if (_model == null)
                _model = project.GetEmbeddedModel(_modelId);

            if (_model == null)
                throw new Exception("Could not find the model by id");

            return _model[_componentId];
        }

        /// <summary>
        /// the current data that the current component is working on
        ///   (will be null if there is no current component)
        /// </summary>
        /// <returns></returns>
        internal IData GetCurrentData()
        {
            // Stays null until SetCurrentComponentAndData has run.
            if ( String.IsNullOrEmpty(currentDataId) )
                return null;

            return this[currentDataId];
        }

        /// <summary>
        /// the current model id being executed
        /// </summary>
        protected string CurrentModelId
        {
            get 
            {
                string _modelId = GetParmModelId();
                if (string.IsNullOrEmpty(_modelId))
                    return currentModelId;
                else
                    return _modelId;
            }
        }

        private static string GetParmModelId()
        {
            // Params merges query string, form, cookies and server variables. HttpContext.Current
            // must be set, so this only works inside an HTTP request.
            return HttpContext.Current.Request.Params[MODEL_ID_NAME];
        }

        /// <summary>
        /// the component id currently being executed
        /// </summary>
        protected string CurrentComponentId
        {
            get
            {
                string key = GetHashKey();

                string retValue;

                lock (currentComponentId)
                {
                    currentComponentId.TryGetValue(key, out retValue);
                }

                return retValue;
            }
        }

        private string GetHashKey()
        {
            // Reads only the query string, unlike GetParmModelId which reads Params.
            string key = HttpContext.Current.Request.QueryString[SUB_DIALOG_SESSION_NAME];
            // A missing or empty value maps to the root dialog's slot.
            if (string.IsNullOrEmpty(key))
                return string.Empty;

            return key;
        }

        /// <summary>
        /// Indicates that the Dialog will not be redirected at the end
        /// (so it ignores the 'redirectAtEnd' setting)
        /// This will be ignored during a sub-dialog (set in the root)
        /// </summary>
        internal bool IgnoreRedirectAtEnd
        {
            get { return ignoreRedirectAtEnd; }
            set 
            {
                // Sets from a sub-dialog request are ignored, so only the root can change this.
                if (!InSubDialog())  
                    ignoreRedirectAtEnd = value;
            }
        }

        /// <summary>
        /// An address to redirect to at the end of the dialog.
        /// </summary>
        public string RedirectAtEnd
        {
            get { return redirectAtEnd; }
            internal set { redirectAtEnd = value; }
        }




        /// <summary>
        /// Set a value in the session (these values are passed to sub-dialogs)
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        public void SetValue(string name, object value)
        {
            lock (valuesLock)
            {
                // The dictionary is created on the first write.
                if ( values == null )
                    values = new Dictionary<string,object>();

                values[name] = value;
            }
        }

        /// <summary>
        /// Get a value
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public object GetValue(string name)
        {
            // Returns null both for a name never set and for a stored null.
            if ( values == null )
                return null;

            object retValue;

            lock (valuesLock)
            {
                values.TryGetValue(name, out retValue);
            }

            return retValue;
        }

        /// <summary>
        /// Remove a name value pair
        /// </summary>
        /// <param name="name"></param>
        internal void RemoveValue(string name)
        {
            // Does nothing before the first SetValue.
            if (values == null)
                return;

            lock (valuesLock)
            {
                values.Remove(name);
            }
        }

    }
}
