using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.ExecutionEngine;
using JalteZa.Core.Utilities;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Models.Dialog
{
    /// <summary>
    /// Represents an http handler that runs dialog models by mapping an url directly to a model id.
    /// </summary>
    internal class DialogHTTPHandler : DialogHttpHandlerBase
    {
        // Members
        private static DialogExecutionEngine engine;

        /// <summary>
        /// Gets the dialog execution engine.
        /// </summary>
        internal static DialogExecutionEngine Engine
        {
            // The engine is created lazily on first access and then reused.
            get
            {
                EnsureEngine();
                return engine;
            }
        }

        /// <summary>
        /// There is one engine per AppDomain. If no project is loaded yet, the project file named
        /// in "ProjectName" is opened and published to CurrentProjectHolder before the engine is
        /// built.
        /// </summary>
        private static void EnsureEngine()
        {
            if (engine != null)
                return;

            if (CurrentProjectHolder.GetInstance().Project == null)
            {
                // CurrentProjectHolder.Project will be null if this is a separate Dialog application, 
                // or a Dialog that is to run inside a separate Dialog application
                // Need to retrieve the project name from a well-known path file, 
                // then open the resulting project

                // get the saved name
                string savedNameFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                   "ProjectName");
                if (!File.Exists(savedNameFile))
                    throw new Exception(Translate.This("the file ProjectName must exist in directory"));
                // The file content is trimmed and resolved against the application base directory.
                // A name followed by a trailing newline still resolves.
                string savedName = File.ReadAllText(savedNameFile).Trim();
                System.IO.FileInfo fileInfo = new System.IO.FileInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, savedName));

                AbstractOrchestrationProject project = AbstractOrchestrationProject.OpenProject(fileInfo);
                CurrentProjectHolder.GetInstance().Project = project;
                engine = new DialogExecutionEngine(project);
            }
            else
            {
                // this will be the case if the Dialog application and Dialog model are in the same project
                engine = new DialogExecutionEngine(CurrentProjectHolder.GetInstance().Project);
            }
        }

        /// <summary>
        /// Starts a dialog for a certain session.
        /// </summary>
        /// <param name="context">The http context.</param>
        /// <param name="session">The session for the new dialog session.</param>
        protected override void StartDialog(HttpContext context, DialogSession session)
        {
            EnsureEngine();

            DialogState state = new DialogState();
            // Initialize throws if the session is already set up, so this path is valid only on
            // the session's first request.
            session.Initialize(state);

            string rtappParam = ((DialogDeploymentInfo)engine.Project.DeploymentInfoObject).RedirectToPageAtEndParameter;
            // A caller-supplied return URL is kept only when it points to this host or is
            // relative. Any other value is ignored, and the deployment default applies at the end.
            if (string.IsNullOrEmpty(context.Request[rtappParam]) == false && IsLocalUrl(context, context.Request[rtappParam]))
                state.RedirectAtEnd = context.Request[rtappParam];

            // set thread based context
            AbstractExecutionEngine.StoreContextOnThread(state);

            // we have to call project start
            state.ProjectStarted();

            // find the model
            DialogModel dialogModel = null;

            // Only the first model marked primary is started. Any later primary models are
            // ignored.
            foreach (Model m in engine.Project.ProjectSetupData.Models)
                if (m.IsPrimary)
                {
                    dialogModel = (DialogModel)engine.Project.GetComponentModel(m);
                    break;
                }

            // Input values come from the request, typed according to the model's InputData
            // definitions.
            engine.Start(dialogModel, CreateInputData(context, dialogModel.InputData));
        }
        /// <summary>
        /// Starts a sub dialog for a certain session.
        /// </summary>
        /// <param name="context">The http context.</param>
        /// <param name="session">The session for the new dialog session.</param>
        /// <param name="modelId">The dialog model if for the sub dialog.</param>
        protected override void StartSubDialog(HttpContext context, DialogSession session, string modelId)
        {
            EnsureEngine();

            // get the model
            ISingleEntryPointComponentModel submodel = (ISingleEntryPointComponentModel)engine.Project.GetEmbeddedModel(modelId);

            // start with the same input as this one
            engine.Start(submodel, session.State.GetCurrentData());
        }

        /// <summary>
        /// Processes an http request for dialog models.
        /// </summary>
        /// <param name="context">The http presentation/execution context.</param>
        /// <param name="session">The session.</param>
        protected override void ContinueDialog(HttpContext context, DialogSession session)
        {
            EnsureEngine();

            // continue session
            engine.Continue(session.State);
        }

        /// <summary>
        /// Creates the input data for a tmodel.
        /// </summary>
        /// <param name="context">The http context to retrieve values from.</param>
        /// <param name="inputDefinitions">The input definitions used to inspect names and types.</param>
        /// <returns>The input data.</returns>
        private IData CreateInputData(HttpContext context, DataDefinitionCollection inputDefinitions)
        {
            IData data = new OrchestrationData(false, true);

            try
            {
                // load the data
                foreach (DataDefinition dataDef in inputDefinitions)
                {
                    // get the parameters
                    string val = context.Request.Params[dataDef.Name];

                    // check if that parameters existed
                    if (val == null)
                    {
                        // check if there is a default value
                        if (dataDef.DefaultValue != null)
                        {
                            // For a missing parameter, the default value is used. A nullable input
                            // without a default is left unset, and a required one throws.
                            data[dataDef.Name] = dataDef.DefaultValue;
                        }
                        else if (!dataDef.IsNullAllowed)
                        {
                            // there is no default value and it's required
                            throw new Exception(Translate.This("parameter") + " " + dataDef.Name + " " + Translate.This("is required and was not passed in"));
                        }
                    }
                    else
                    {
                        // we have a value, let's see if it can be converted
                        IDataHandler handler = ComponentClassHandler.GetInstance().GetHandlerForType(dataDef.DataType);
                        // Only data types whose handler converts from a string can be passed by
                        // URL. A conversion error is rethrown with the parameter name.
                        if (handler is IConvertableFromStringDataHandler)
                        {
                            IConvertableFromStringDataHandler cHandler = (IConvertableFromStringDataHandler)handler;
                            try
                            {
                                // set the value
                                data[dataDef.Name] = cHandler.Convert(val);
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(Translate.This("parameter") + " " + dataDef.Name + " " + Translate.This("is not of the right type"), ex);
                            }
                        }
                        else
                        {
                            throw new Exception(Translate.This("parameter") + " " + dataDef.Name + " " + Translate.This("is required not of a supported type"));
                        }
                    }
                }

                // put in all additional query string parameters
                List<KeyValueDataType> addicParams = new List<KeyValueDataType>();
                // Params merges the query string, form, cookies and server variables. Keys that
                // are null, contain one of invalidKeyChars, or were already set from a definition
                // are skipped.
                foreach (string key in context.Request.Params.AllKeys)
                {
                    // make sure that the key is valid
                    if (key == null || key.IndexOfAny(invalidKeyChars) != -1 || data.Exists(key))
                    {
                        continue;
                    }

                    string val = context.Request.Params[key];
                    // A key with no value is recorded as "true".
                    if (val == null)
                        addicParams.Add(new KeyValueDataType(key, "true"));
                    else
                        addicParams.Add(new KeyValueDataType(key, val));
                }

                // Always set, even as an empty array when there are no extra parameters.
                data["HTTP_INPUT_PARAMS"] = addicParams.ToArray();
            }
            catch (Exception ex)
            {
                // Any failure above is replaced by an error that shows the expected call format.
                // For example, a required Int32 Id and an optional String Note give
                // "Id=Int32Value&Note=OptionalStringValue".
                string message = "";

                // walk all inputs
                foreach (DataDefinition dataDef in inputDefinitions)
                {
                    // add the separator if the message is not empty
                    if (message.Length != 0)
                        message += "&";

                    if (dataDef.IsNullAllowed)
                        message += dataDef.Name + "=" + "Optional" + dataDef.DataType.Name + "Value";
                    else
                        message += dataDef.Name + "=" + dataDef.DataType.Name + "Value";
                }

                throw new Exception(Translate.This("parameters calling application error. parameter string should look like: ") + message, ex);
            }

            return data;
        }

        // initialize the array of chars we use to verify keys with
        private readonly static char[] invalidKeyChars = new char[] { '.', '@', '*', '$', ' ', '&', '^', '/', '<', '>', '!', '?', '\\', '|' };

        /// <summary>
        /// Checks whether an url points to the same host as the current request.
        /// </summary>
        private static bool IsLocalUrl(HttpContext context, string url)
        {
            Uri uri;
            // An absolute URL counts as local only if it uses http or https and its host matches
            // the request host, ignoring case. Ports are not compared.
            if (Uri.TryCreate(url, UriKind.Absolute, out uri) && !uri.IsFile)
                return (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps)
                    && string.Equals(uri.Host, context.Request.Url.Host, StringComparison.OrdinalIgnoreCase);
            // Backslashes are normalised before the "//" test, so "\\host/x" is treated like
            // "//host/x" and rejected.
            string path = url.Replace('\\', '/');
            return Uri.IsWellFormedUriString(url, UriKind.Relative) && !path.StartsWith("//");
        }
    }
}
