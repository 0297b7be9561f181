namespace JalteZa.Core.Models.Dialog
{
    using System;
    using System.Threading;
    using System.Web;
    using System.Web.SessionState;
    using JalteZa.Core.ExecutionEngine;
    using JalteZa.Core.Messaging;
    using JalteZa.Core.Utilities;
    using JalteZa.Framework;
    using JalteZa.Framework.Loader;
    using JalteZa.Framework.Translation;
    
    /// <summary>
    /// Represents an http handler that runs dialog models by mapping an url directly to a model id.
    /// </summary>
    internal abstract class DialogHttpHandlerBase : IHttpHandler, IRequiresSessionState
    {
        // Constants
        public const string SESSION_ID_NAME = "SESSIONID";

        // Static
        private static Log log = new Log("JalteZa.Core.Models.Dialog.DialogHttpHandlerBase");
        /// <summary>
        /// This flag is shared by all requests in the AppDomain. It is set after one load attempt
        /// whatever TryLoad returns.
        /// </summary>
        private static bool coreLoaded = false;

        /// <summary>
        /// When implemented by inherited classes, this method is responsible of starting a dialog for a certain session.
        /// </summary>
        /// <param name="context">The http context.</param>
        /// <param name="session">The session for the new dialog session.</param>
        protected abstract void StartDialog(HttpContext context, DialogSession session);

        /// <summary>
        /// When implemented by inherited classes, this method is responsible of starting a sub dialog for a certain session.
        /// </summary>
        /// <param name="context">The http context.</param>
        /// <param name="session">The session for the new dialog session.</param>
        /// <param name="modelId">The dialog model if for the sub dialog.</param>
        protected abstract void StartSubDialog(HttpContext context, DialogSession session, string modelId);

        /// <summary>
        /// When implemented by inherited classes, this method is responsible of continuing a dialog.
        /// </summary>
        /// <param name="context">The http context.</param>
        /// <param name="session">The session.</param>
        protected abstract void ContinueDialog(HttpContext context, DialogSession session);

        /// <summary>
        /// Processes an http request for dialog models.
        /// </summary>
        /// <param name="context">The http presentation/execution context.</param>
        void IHttpHandler.ProcessRequest(HttpContext context)
        {
            // make sure core is loaded
            if (!coreLoaded)
            {
                AssemblyHandling.TryLoad("Alvovio.Workflow.Core.dll");
                coreLoaded = true;
            }

            // we use the session id as the primary key to state. pass that in as a parameter
            string sessionId = context.Request.Params[SESSION_ID_NAME];

            // the model id is optional and is only present if it's a sub dialog
            string modelId = context.Request.Params["ModelID"];
            // subdialog session is optional but is only present if it's subdialog executed on initial form
            string subSession = context.Request.Params["SubDialogSession"];

            // With no session id, a new session is created and the client is redirected. A
            // sub-dialog request without a session is rejected first.
            if (string.IsNullOrEmpty(sessionId))
            {
                if (!string.IsNullOrEmpty(modelId) || !string.IsNullOrEmpty(subSession))
                    throw new Exception("cannot start subdialog because there is no session present");

                // create a new session 
                CreateSession(context);
            }
            else
            {
                // retrieve the dialog session
                DialogSession session = DialogHttpHandlerBase.GetSession(sessionId);

                // get the state 
                try
                {
                    // check if this is the first iteration
                    if (!session.Initialized)
                    {
                        // start the dialog
                        StartDialog(context, session);
                    }
                    else
                    {
                        // The state is stored on the thread before any start or continue, because
                        // the engine reads it from there.
                        AbstractExecutionEngine.StoreContextOnThread(session.State);

                        // check if we got a model id, if we do, then we need to start a subdialog
                        if (!string.IsNullOrEmpty(modelId))
                        {
                            // The first sub-dialog request gets a new SubDialogSession id appended
                            // with "&" to the raw URL, and is redirected. The redirect ends the
                            // response, but the finally block still saves the session and clears
                            // the thread context.
                            if (string.IsNullOrEmpty(subSession))
                            {
                                string subDlgSessionIdParam = "SubDialogSession=" + CreateSessionId();
                                context.Response.Redirect(context.Request.RawUrl + "&" + subDlgSessionIdParam, true);
                                return;
                            }
                            else
                            {
                                // check if we have a sub dialog state, if thats the case we are calling a submodel that
                                // does not have behavior, so just continue a normal dialog
                                if (!session.State.HasSubDialogState())
                                {
                                    StartSubDialog(context, session, modelId);
                                    return;
                                }
                            }
                        }

                        // continue the dialog
                        ContinueDialog(context, session);
                    }
                }
                catch (Exception ex)
                {
                    // ThreadAbortException from Redirect or End is expected and is not logged.
                    // Every exception is still rethrown.
                    if (!(ex is ThreadAbortException))
                        log.LogException(this, ex, "Error starting/continuing dialog model execution");
                    throw;
                }
                finally
                {
                    // save the session
                    DialogHttpHandlerBase.SaveSession(sessionId, session);

                    // unregister execution context
                    AbstractExecutionEngine.ClearContextsFromThread();
                }
            }
        }



        /// <summary>
        /// Gets wether the handler is reusable for other requests.
        /// </summary>
        bool IHttpHandler.IsReusable
        {
            // One handler instance serves many requests, so per-request values are kept in locals
            // only.
            get { return true; }
        }

        /// <summary>
        /// Creates a session and redirects the user to the form execution page associated with the model.
        /// </summary>
        /// <param name="context">The http request process context.</param>
        private static void CreateSession(HttpContext context)
        {
            // create a new session object
            DialogSession session = new DialogSession();

            // create a session id
            string sessionId = CreateSessionId();

            // save the session
            DialogHttpHandlerBase.SaveSession(sessionId, session);

            // redirect to the form execution point
            string query = context.Request.QueryString.ToString();

            // SESSIONID goes first. For example, query "a=1" becomes "SESSIONID=<id>&a=1".
            if (query.Length == 0)
                query = SESSION_ID_NAME + "=" + sessionId;
            else
                query = SESSION_ID_NAME + "=" + sessionId + "&" + query;

            // Ending the response here stops the request before any dialog starts. The session has
            // already been stored empty and uninitialized.
            context.Response.Redirect(AbstractDialogExecutionDelegate.COMPOSER_URL + "?" + query, true);
        }

        /// <summary>
        /// Gets the session id of the current request.
        /// </summary>
        /// <returns>The session id.</returns>
        public static string GetCurrentSessionId()
        {
            // This reads only the query string. ProcessRequest reads Params, which also includes
            // form values.
            return HttpContext.Current.Request.QueryString[SESSION_ID_NAME];
        }

        /// <summary>
        /// Gets the session for a certain session id.
        /// </summary>
        /// <param name="sessionId">The session id to retrieve the session for.</param>
        /// <returns>The session.</returns>
        public static DialogSession GetSession(string sessionId)
        {
            // Sessions live in the Q_SESSION message exchange, keyed by client address plus
            // session id.
            IMessageExchange exch = MessageExchangeFactory.GetExchange(Constants.Q_SESSION);
            if (exch == null) throw new Exception(Translate.This("could not find session exchange"));

            // get a session id for the message
            string messageSessionId = CreateSessionMessageId(sessionId);

            Message mesg = null;
            if (log.IsDebugEnabled) log.LogDebug(null, string.Format("searching for session with id = '{0}'", messageSessionId));

            // A failure from Get is logged and then treated the same as a missing or expired
            // session.
            try
            {
                // go to the exchange and retrieve the session
                mesg = exch.Get(messageSessionId);
            }
            catch (Exception ex)
            {
                log.LogException(exch, ex, string.Format ("The session id {0} is not valid or the session has timed out", sessionId));
            }

            DialogSession session = mesg == null ? null : (DialogSession)mesg.PayLoad;
            // A missing message or a null payload throws, with the session id in the message.
            if (session == null) throw new Exception(string.Format("The session id {0} is not valid or the session has timed out", sessionId));

            return session;
        }

        /// <summary>
        /// Saves a session to an exchange based on the session id.
        /// </summary>
        /// <param name="sessionId">The session id</param>
        /// <param name="session">The session to save.</param>
        public static void SaveSession(string sessionId, DialogSession session)
        {
            IMessageExchange exch = MessageExchangeFactory.GetExchange(Constants.Q_SESSION);
            if (exch == null) throw new Exception(Translate.This("could not find session exchange"));

            // get a session id for the message
            string messageSessionId = CreateSessionMessageId(sessionId);

            if (log.IsDebugEnabled) log.LogDebug(null, string.Format("storing session with id = '{0}'", messageSessionId));

            // store it to the exchange
            exch.Put(new Message(messageSessionId, session, null));
        }

        /// <summary>
        /// Clears a session from an exchange based on the session id.
        /// </summary>
        /// <param name="sessionId">The session id to clear.</param>
        public static void ClearSession(string sessionId)
        {
            IMessageExchange exch = MessageExchangeFactory.GetExchange(Constants.Q_SESSION);
            if (exch == null) throw new Exception(Translate.This("could not find session exchange"));

            // get a session id for the message
            string messageSessionId = CreateSessionMessageId(sessionId);

            if (log.IsDebugEnabled) log.LogDebug(null, string.Format("deleting session with id = '{0}'", messageSessionId));

            // Clearing an id that is not present does nothing.
            if (exch.Contains(messageSessionId))
                exch.Remove(messageSessionId);
        }

        /// <summary>
        /// Creates a session id.
        /// </summary>
        /// <returns>The session id.</returns>
        private static string CreateSessionId()
        {
            // The GUID's 16 bytes give 24 Base64 characters ending in "==". Trimming the padding
            // leaves 22 characters, and '+' and '/' are swapped for URL-safe '-' and '_'.
            string guid = Convert.ToBase64String(System.Guid.NewGuid().ToByteArray());
            return guid.TrimEnd('=').Replace('+', '-').Replace('/', '_');
        }

        /// <summary>
        /// Creates a message id based on a session id.
        /// </summary>
        /// <param name="sessionId">The session id to append host machine address to.</param>
        /// <returns>The message id.</returns>
        private static string CreateSessionMessageId(string sessionId)
        {
            // Prefixing the client address means the same session id sent from another address
            // finds no session. Format: "<client address>-<session id>".
            return HttpContext.Current.Request.UserHostAddress + "-" + sessionId;
        }
    }
}
