using System;
using System.Security.Principal;
using System.Collections;
using JalteZa.Framework;
using JalteZa.Framework.Translation;
using JalteZa.Framework.Utilities;
using JalteZa.Core.Data;
using JalteZa.Core.Utilities;
using JalteZa.Core.Ensemble.Applications;
using JalteZa.Core.Ensemble.Forms;
using JalteZa.Core.Ensemble.Calendars;
using JalteZa.Core.Ensemble.DocMan;
using JalteZa.Core.Ensemble.HeartBeatService;
using JalteZa.Core.Ensemble.Hierarchy;
using JalteZa.Core.Ensemble.Profile;
using JalteZa.Core.Ensemble.UserMan;
using JalteZa.Core.Ensemble.WorkflowTasks;

namespace JalteZa.Core
{
    /// <summary>
    /// The helper class for Ensemble.  This includes methods to connect to Ensemble and "wrappers"
    /// to set the URL correctly when invoking Ensemble web services.
    /// </summary>
    public class EnsembleHelper
    {
        #region SharedObject declarations
        private const string formsRelativeUrl = "/Forms/FormService.asmx";
        public static string ENSEMBLE_URL = null;
        public static string ENSEMBLE_USERID = null;	//public for nunit testing
        public static string ENSEMBLE_PASSWORD = null;  //public for nunit testing
        public static string ENSEMBLE_SERVERIPADDRESS = null;
        public static bool ENSEMBLE_ENABLED;		//public for nunit testing
        private static string runtimesession = null;
        private static string toolsession = null;
        
        // Declare Web service proxies.
        private static Userman userManProxy = null;
        private static Userman userManRuntimeProxy = null;
        private static WorkflowTasks toolProxy = null;
        private static WorkflowTasks runtimeProxy = null;
        private static ProfileService toolProfileProxy = null;
        private static ProfileService runtimeProfileServiceProxy = null;
        private static ApplicationService appService = null;
        private static ApplicationService appRuntimeService = null;
        private static FormService formsService = null;
        private static JalteZa.Core.Ensemble.ArticlesMan.Articles blogService = null;
        private static JalteZa.Core.Ensemble.ArticlesMan.Articles blogRuntimeService = null;
        private static CalendarsService calendarService = null;
        private static CalendarsService calendarRuntimeService = null;
        private static Docman docmanService = null;
        private static Docman docmanRuntimeService = null;
        private static HierarchyDataService hierarchySService = null;
        private static HierarchyDataService hierarchyRuntimeService = null;
        
        private static Log log = new Log("JalteZa.Workflow.Ensemble");
        #endregion

        #region Generic/Util

        /// <summary>
        /// Whether ensemble is enabled for the current project.
        /// </summary>
        /// <param name="data">ID data</param>
        /// <param name="throwExceptionIfUnreachable">Whether to throw an exception if ensemble is unreachable.</param>
        /// <returns>True if enabled and reachable.</returns>
        public static bool IsEnsembleEnabled(IData data, bool throwExceptionIfUnreachable)
        {
            // Ensemble counts as enabled only when the password, user ID and base URL entries are
            // all present in the data. The password and user ID entries are checked directly, since
            // their getters call ToString on the entry.
            bool enabled = (data[Constants.ENSEMBLE_PASSWORD] != null && data[Constants.ENSEMBLE_USERID] != null && GetBaseURL(data) != null);
            if (!throwExceptionIfUnreachable)
                return enabled;
            
            // Reachability is judged only by whether a runtime session can be obtained.
            // GetEnsembleSession returns an empty string on any failure, so an unreachable server
            // reads as not enabled here rather than raising.
            return enabled && !string.IsNullOrEmpty(GetEnsembleSession(data));
        }

        /// <summary>
        /// Gets the IP address of the first configured Ensemble server.
        /// </summary>
        /// <returns>The Ensemble server's IP address.</returns>
        internal static string GetServerIPAddress()
        {
            // Setup must run before the project setup data is read, or the ServerIPAddress
            // property may not exist yet.
            SetupEnsembleAttribute.DoSetup();

            if (CurrentProjectHolder.GetInstance().Project.ProjectSetupData.FindProperty("ServerIPAddress") == null)
            {
                // A missing property means setup never ran for the open project, so the lookup
                // stops here with a business rule error instead of failing on null further down.
                throw new BusinessRuleException(Translate.This(
                    "Process Manager is not setup for project.  This often happens when you turn on Process Manager integration when a project is open.  To correct, close down the project and open again"));
            }

            string ipAddress = CurrentProjectHolder.GetInstance().Project.ProjectSetupData.FindProperty("ServerIPAddress").PropertyValue;
            // The stored address can be a placeholder constant. In that case the local machine's
            // default Ensemble server address is used in its place.
            if (ipAddress == Constants.DATA_ENSEMBLE_IP_ADDRESS_REPLACE)
            {
                ipAddress = LocalMachineService.GetInstance().GetMachineInfo().
                    GetDefaultEnsembleServer().IpAddress;
            }
            return ipAddress;
        }

        /// <summary>
        /// Gets the IP address of the Ensemble Server from the IData.
        /// </summary>
        /// <param name="data">Data from which to get the IP address</param>
        /// <returns>The Ensemble server IP address.</returns>
        internal static string GetServerIPAddress(IData data)
        {
            // ToString on the entry means a missing key fails here instead of returning null.
            return data[Constants.ENSEMBLE_SERVERIPADDRESS].ToString();
        }

        /// <summary>
        /// Gets the session string for Ensemble.
        /// </summary>
        /// <param name="data">ID data containing the session data</param>
        /// <returns>The session ID for the runtimeProxy.</returns>
        public static string GetEnsembleSession(IData data)
        {
            try
            {
                // The runtime session is cached for the life of the process and is never cleared
                // in this class. A later call with different server or user data still gets the
                // first session.
                if (runtimesession != null)
                    return runtimesession;

                //need to create a new session
                if (GetServerIPAddress(data) == GetServerIPAddress() && GetUserID(data) == GetUserID())
                {
                    runtimesession = GetEnsembleSession();
                    if (runtimesession == string.Empty)
                    {
                        runtimesession = null;
                        return string.Empty;
                    }
                }
                else
                {
                    // Otherwise a fresh login is made through the runtime WorkflowTasks proxy,
                    // whose URL is fixed by the first data it was built with.
                    runtimesession = GetWorkflowProxy(data).LoginUser(GetUserID(data), GetPassword(data));
                }


                return runtimesession;
            }
            catch (Exception ex)
            {
                // Failures are logged and turned into an empty string, which is never cached. The
                // next call therefore tries again.
                log.LogException(null, ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the session string for Ensemble.
        /// </summary>
        /// <returns>The session ID forthe toolProxy.</returns>
        public static string GetEnsembleSession()
        {
            try
            {
                // The tool session is cached once set and lives for the rest of the process.
                if (toolsession != null)
                    return toolsession;

                // Logs in against the configured server address through the local machine service.
                toolsession = LocalMachineService.GetEnsembleSessionWithLogin(GetServerIPAddress());

                return toolsession;
            }
            catch (Exception ex)
            {
                log.LogException(null, ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// Looks up the server registration for the configured address. Every tool-side user,
        /// password and URL getter goes through this call.
        /// </summary>
        public static ServerRegistration GetServer()
        {
            return LocalMachineService.GetInstance().GetMachineInfo().GetJalteZaServer(GetServerIPAddress());
        }

        /// <summary>
        /// Gets the UserID from the configuration.  This is for the toolProxy.
        /// It should be cached, as it might occur frequently and means a 
        /// DB query each time.
        /// </summary>
        /// <returns>User ID of the prototool user.</returns>
        public static string GetUserID()
        {
            return GetServer().EnsembleUserID;
        }

        /// <summary>
        /// Gets the UserID from the IData.
        /// </summary>
        /// <param name="data">Data from which to get the User ID</param>
        /// <returns>The UserID.</returns>
        internal static string GetUserID(IData data)
        {
            return data[Constants.ENSEMBLE_USERID].ToString();
        }

        /// <summary>
        /// Gets the password.This is for the toolProxy.
        /// It should be cached, as it might occur frequently and 
        /// means a DB query each time.
        /// </summary>
        /// <returns>The password the prototool's toolProxy uses to login.</returns>
        public static string GetPassword()
        {
            return GetServer().EnsemblePassword;
        }

        /// <summary>
        /// Gets the password from the IData.
        /// </summary>
        /// <param name="data">Data from which to get the password.</param>
        /// <returns>The password.</returns>
        internal static string GetPassword(IData data)
        {
            return data[Constants.ENSEMBLE_PASSWORD].ToString();
        }

        /// <summary>
        /// Gets the URL to Ensemble (like http://localhost/Ensemble/). 
        /// This is for the toolProxy.
        /// It should be cached, as it might occur frequently and 
        /// means a DB query each time.
        /// </summary>
        /// <returns>Ensemble's URL.</returns>
        public static string GetBaseURL()
        {	
            return GetServer().GetEnsembleURL();
        }

        /// <summary>
        /// Gets the URL to Ensemble (like http://localhost/Ensemble/) from IData.
        /// </summary>
        /// <param name="data">Data from which to get the url.</param>
        /// <returns>Ensemble's URL.</returns>
        public static string GetBaseURL(IData data)
        {
            // The "as" cast returns null when the entry is missing or is not a string, which
            // IsEnsembleEnabled relies on.
            return data[Constants.ENSEMBLE_URL] as string;
        }
        #endregion

        #region UserMan

        /// <summary>
        /// Gets the URL to the Users service (like http://localhost/Ensemble/Userman/Userman.asmx).
        /// This is for the toolProxy.
        /// </summary>
        /// <returns>URL to the Users service.</returns>
        public static string GetUserManURL()
        {
            return GetBaseURL() + "/Userman/Userman.asmx";
        }

        /// <summary>
        /// Gets the URL to the Users service (like http://localhost/Ensemble/Userman/Userman.asmx) from IData.
        /// </summary>
        /// <param name="data">Data from which to get the url.</param>
        /// <returns>URL to the Users service.</returns>
        public static string GetUserManURL(IData data)
        {
            return GetBaseURL(data) + "/Userman/Userman.asmx";
        }

        /// <summary>
        /// Gets the UserMan proxy. This is for the toolProxy.
        /// </summary>
        /// <returns>The Users service proxy.</returns>
        public static Userman GetUserManProxy()
        {
            // The tool proxy is built once, and its URL is fixed at the base URL read at that
            // moment. A later change of server does not reach it.
            if (userManProxy == null)
            {
                userManProxy = new Userman();
                userManProxy.Url = GetUserManURL();
            }
            return userManProxy;
        }

        /// <summary>
        /// Gets the UserMan proxy from IData, ato be used for runtime processing.
        /// </summary>
        /// <param name="data">IData to be used in determining which proxy to return.</param>
        /// <returns>The Users service proxy.</returns>
        public static Userman GetUserManProxy(IData data)
        {
            // Only the first caller's data sets the URL. Later calls with different data get the
            // same proxy pointed at the first server.
            if (userManRuntimeProxy == null)
            {
                userManRuntimeProxy = new Userman();
                userManRuntimeProxy.Url = GetUserManURL(data);
            }
            return userManRuntimeProxy;
        }

        #endregion

        #region WorkflowTasks

        /// <summary>
        /// Gets the URL to our WorkflowTask.asmx webservice; only a web service.
        /// </summary>
        /// <returns>URL to the WorkflowTasks service.</returns>
        internal static string GetWorkflowURL()
        {
            return GetBaseURL() + "/WorkflowTasks/WorkflowTasks.asmx";
        }

        /// <summary>
        /// Gets the URL to our WorkflowTask.asmx webservice from the IData
        /// </summary>
        /// <returns>URL to the WorkflowTasks service.</returns>
        internal static string GetWorkflowURL(IData data)
        {
            return GetBaseURL(data) + "/WorkflowTasks/WorkflowTasks.asmx";
        }

        internal static string GetProfileServiceURL()
        {
            return GetBaseURL() + "/Profile/ProfileService.asmx";
        }

        internal static string GetProfileServiceURL(IData data)
        {
            return GetBaseURL(data) + "/Profile/ProfileService.asmx";
        }

        /// <summary>
        /// Lazily builds one shared WorkflowTasks proxy for the design tool, with its URL fixed at
        /// creation.
        /// </summary>
        public static WorkflowTasks GetWorkflowProxy()
        {
            if (toolProxy == null)
            {
                toolProxy = new WorkflowTasks();
                toolProxy.Url = GetWorkflowURL();
            }
            return toolProxy;
        }

        /// <summary>
        /// Gets the runtimeProxy for WorkflowTasks.
        /// </summary>
        /// <param name="data">Data to be used in determining which proxy to return.</param>
        /// <returns>The WorkflowTasks proxy.</returns>
        public static WorkflowTasks GetWorkflowProxy(IData data)
        {
            // Only the first data passed sets this proxy's URL. GetEnsembleSession(IData) logs in
            // through it, so the first data also decides the server used for runtime login.
            if (runtimeProxy == null)
            {
                runtimeProxy = new WorkflowTasks();
                runtimeProxy.Url = GetWorkflowURL(data);
            }
            return runtimeProxy;
        }

        /// <summary>
        /// Gets the task definitions from Ensemble.
        /// </summary>
        /// <returns>An array of DataDefinitions (an offline class).</returns>
        public static DataDefinition[] GetWorkflowTaskDataDefinitions()
        {
            try
            {
                if (log.IsInfoEnabled)
                {
                    log.LogInfo(null, "starting to get definitions");
                }

                WorkflowTasks tool = GetWorkflowProxy();
                // Uses the tool session. If the login failed, the empty string is passed on and
                // the service call decides what happens.
                TaskAttribute[] taskAttributes = tool.GetTaskAttributes(GetEnsembleSession());

                // The hashtable is keyed by attribute name, so a duplicate name keeps the last
                // definition seen. The order of the result is not the service's order.
                Hashtable defs = new Hashtable();
                if (log.IsInfoEnabled)
                {
                    if (taskAttributes == null)
                        log.LogInfo(null, "no attributes");
                    else
                        log.LogInfo(null, "number of attributes " + taskAttributes.Length);
                }
                if (taskAttributes != null)
                {
                    foreach (TaskAttribute attribute in taskAttributes)
                    {
                        // Every attribute becomes a string-typed definition. The two flags passed
                        // to DataDefinition are the same for all of them.
                        DataDefinition def = new DataDefinition(attribute.Name, typeof(string), false, true);
                        def.DefaultValue = attribute.DefaultValue;
                        // Attributes without a name are dropped, since a null key cannot go into
                        // the hashtable.
                        if (def.Name != null)
                            defs[def.Name] = def;
                    }
                }

                //return the values as an array
                DataDefinition[] result = (DataDefinition[])
                    new ArrayList(defs.Values).ToArray(typeof(DataDefinition));

                return result;
            }
            catch (Exception ex)
            {
                log.LogException(null, ex);
                // Any failure, including a failed login or call, is logged and gives an empty
                // array, so callers never get null.
                return new DataDefinition[0];
            }
        }

        #endregion

        #region ProfileService

        /// <summary>
        /// Gets the Profile proxy.
        /// </summary>
        /// <returns>The ProfileService proxy.</returns>
        public static ProfileService GetProfileProxy()
        {
            if (toolProfileProxy == null)
            {
                toolProfileProxy = new ProfileService();
                toolProfileProxy.Url = GetProfileServiceURL();
            }
            return toolProfileProxy;
        }

        /// <summary>
        /// Gets the  ProfileService proxy.
        /// </summary>
        /// <param name="data">Data to be used in determining which proxy to return.</param>
        /// <returns>The ProfileService proxy.</returns>
        public static ProfileService GetProfileServiceProxy(IData data)
        {
            // Built once, with the URL taken from the first data supplied.
            if (runtimeProfileServiceProxy == null)
            {
                runtimeProfileServiceProxy = new ProfileService();
                runtimeProfileServiceProxy.Url = GetProfileServiceURL(data);
            }
            return runtimeProfileServiceProxy;
        }

        #endregion	

        #region ApplicationsService

        /// <summary>
        /// Gets the URL to the Applications service (like http://localhost/Ensemble/Applications/Applications.asmx).
        /// This is for the toolProxy.
        /// </summary>
        /// <returns>URL to the Applications service.</returns>
        public static string GetApplicationsServiceURL()
        {
            return GetBaseURL() + "/Applications/Applications.asmx";
        }

        /// <summary>
        /// Gets the URL to the Applications service (like http://localhost/Ensemble/Applications/Applications.asmx) from IData.
        /// </summary>
        /// <param name="data">Data from which to get the URL</param>
        /// <returns>URL to the Applications service.</returns>
        public static string GetApplicationsServiceURL(IData data)
        {
            return GetBaseURL(data) + "/Applications/Applications.asmx";
        }

        /// <summary>
        /// Gets the toolProxy for Applications.  This is for the toolProxy.
        /// </summary>
        /// <returns>The Applications proxy.</returns>
        public static ApplicationService GetApplicationsServiceProxy()
        {
            if (appService == null)
            {
                appService = new ApplicationService();
                appService.Url = GetApplicationsServiceURL();
            }
            return appService;
        }

        /// <summary>
        /// Gets the proxy fro the Applications service.
        /// </summary>
        /// <param name="data">Data to be used in determining which proxy to return.</param>
        /// <returns>The Applications proxy.</returns>
        public static ApplicationService GetApplicationsServiceProxy(IData data)
        {
            if (appRuntimeService == null)
            {
                appRuntimeService = new ApplicationService();
                appRuntimeService.Url = GetApplicationsServiceURL(data);
            }
            return appRuntimeService;
        }

        #endregion

        #region FormsService

        /// <summary>
        /// Gets the URL to the Forms service (like http://localhost/Ensemble/Forms/FormService.asmx).
        /// </summary>
        /// <returns>URL to the Forms service.</returns>
        public static string GetFormsServiceURL()
        {
            // The forms service has only a tool-side URL and proxy here; there is no IData
            // overload.
            return GetBaseURL() + formsRelativeUrl;
        }

        /// <summary>
        /// Gets the proxy to the Forms service.
        /// </summary>
        /// <returns>The Forms proxy.</returns>
        public static FormService FormsServiceProxy
        {
            get
            {
                // One shared forms proxy, created on first access.
                if (formsService == null)
                {
                    formsService = new FormService();
                    formsService.Url = GetFormsServiceURL();
                }
                return formsService;
            }
        }
        #endregion

        #region ArticlesService

        /// <summary>
        /// Gets the URL to the Articles service (like http://localhost/Ensemble/Articles/Articles.asmx).
        /// This is for the toolProxy.
        /// </summary>
        /// <returns>URL to the Articles service.</returns>
        public static string GetArticleServiceURL()
        {
            return GetBaseURL() + "/Articles/Articles.asmx";
        }

        /// <summary>
        /// Gets the URL to the Articles service (like http://localhost/Ensemble/Articles/Articles.asmx)
        /// from the IData.
        /// </summary>
        /// <returns>URL to the Articles service.</returns>
        public static string GetArticleServiceURL(IData data)
        {
            return GetBaseURL(data) + "/Articles/Articles.asmx";
        }

        /// <summary>
        /// Gets the proxy to the Articles service.
        /// </summary>
        /// <returns>The Articles proxy.</returns>
        public static JalteZa.Core.Ensemble.ArticlesMan.Articles GetArticleServiceProxy()
        {
            if (blogService == null)
            {
                blogService = new JalteZa.Core.Ensemble.ArticlesMan.Articles();
                blogService.Url = GetArticleServiceURL();
            }
            return blogService;
        }

        /// <summary>
        /// Gets the Articles service proxy.
        /// </summary>
        /// <param name="data">Data to be used in determining which proxy to return.</param>
        /// <returns>The Articles proxy.</returns>
        public static JalteZa.Core.Ensemble.ArticlesMan.Articles GetArticleServiceProxy(IData data)
        {
            if (blogRuntimeService == null)
            {
                blogRuntimeService = new JalteZa.Core.Ensemble.ArticlesMan.Articles();
                blogRuntimeService.Url = GetArticleServiceURL(data);
            }
            return blogRuntimeService;
        }

        #endregion

        #region CalendarService
        /// <summary>
        /// Gets the URL to the Calendars service (like http://localhost/Ensemble/Calendar/Calendars.asmx).
        /// This is for the toolProxy.
        /// </summary>
        /// <returns>URL to the Calendar service.</returns>
        public static string GetCalendarServiceURL()
        {
            return GetBaseURL() + "/Calendar/Calendars.asmx";
        }

        /// <summary>
        /// Gets the URL to the Calendars service (like http://localhost/Ensemble/Calendar/Calendars.asmx) from
        /// the IData.
        /// </summary>
        /// <returns>URL to the Calendar service.</returns>
        public static string GetCalendarServiceURL(IData data)
        {
            return GetBaseURL(data) + "/Calendar/Calendars.asmx";
        }

        /// <summary>
        /// Gets the proxy to the Calendars service.  This is for the toolProxy.
        /// </summary>
        /// <returns>The Calendars proxy.</returns>
        public static CalendarsService GetCalendarServiceProxy()
        {
            if (calendarService == null)
            {
                calendarService = new CalendarsService();
                calendarService.Url = GetCalendarServiceURL();
            }
            return calendarService;
        }

        /// <summary>
        /// Gets the runtime proxy for the Calendars service.
        /// </summary>
        /// <param name="data">Data to be used in determining which proxy to return.</param>
        /// <returns>The Calendars proxy.</returns>
        public static CalendarsService GetCalendarServiceProxy(IData data)
        {
            if (calendarRuntimeService == null)
            {
                calendarRuntimeService = new CalendarsService();
                calendarRuntimeService.Url = GetCalendarServiceURL(data);
            }
            return calendarRuntimeService;
        }
        #endregion

        #region DocMan
        /// <summary>
        /// Gets the URL to the Docman service (like http://localhost/Ensemble/Docman/Docman.asmx).
        /// This is for the toolProxy.
        /// </summary>
        /// <returns>URL to the Docman service.</returns>
        public static string GetDocmanServiceURL()
        {
            return GetBaseURL() + "/Docman/Docman.asmx";
        }

        /// <summary>
        /// Gets the URL to the Docman service (like http://localhost/Ensemble/Docman/Docman.asmx).
        /// Uses the IData.
        /// </summary>
        /// <param name="data">The data to get the Ensemble URL from.</param>
        /// <returns>URL to the Docman service.</returns>
        public static string GetDocmanServiceURL(IData data)
        {
            return GetBaseURL(data) + "/Docman/Docman.asmx";
        }

        /// <summary>
        /// Gets the proxy to the Docman service.  This is for the toolProxy.
        /// </summary>
        /// <returns>The Docman proxy.</returns>
        public static Docman GetDocmanServiceProxy()
        {
            if (docmanService == null)
            {
                docmanService = new Docman();
                docmanService.Url = GetDocmanServiceURL();
            }
            return docmanService;
        }

        /// <summary>
        /// Gets the proxy to the Docman service.
        /// </summary>
        /// <param name="data">The data to get the Ensemble URL from.</param>
        /// <returns>The Docman proxy.</returns>
        public static Docman GetDocmanServiceProxy(IData data)
        {
            if (docmanRuntimeService == null)
            {
                docmanRuntimeService = new Docman();
                docmanRuntimeService.Url = GetDocmanServiceURL(data);
            }
            return docmanRuntimeService;
        }
        #endregion 

        #region Hierarchy

        /// <summary>
        /// Gets the URL to the hierarchy service (like http://localhost/Ensemble/Hierarchy/HierarchyDataService.asmx).
        /// This is for the toolProxy.
        /// </summary>
        /// <returns>URL to the Hierarchy data service.</returns>
        public static string GetHierarchyDataServiceURL()
        {
            return GetBaseURL() + "/Hierarchy/HierarchyDataService.asmx";
        }


        /// <summary>
        /// Gets the URL to the hierarchy service (like http://localhost/Ensemble/Hierarchy/HierarchyDataService.asmx).
        /// Uses the IData.
        /// </summary>
        /// <param name="data">The IData to get the Ensemble URL from.</param>
        /// <returns>URL to the Hierarchy data service.</returns>
        public static string GetHierarchyDataServiceURL(IData data)
        {
            return GetBaseURL(data) + "/Hierarchy/HierarchyDataService.asmx";
        }

        /// <summary>
        /// Gets the proxy to the Hierarcy data service.  This is for the toolProxy.
        /// </summary>
        /// <returns>The Hierarchy data proxy.</returns>
        public static HierarchyDataService GetHierarchyDataServiceProxy()
        {
            if (hierarchySService == null)
            {
                hierarchySService = new HierarchyDataService();
                hierarchySService.Url = GetHierarchyDataServiceURL();
            }
            return hierarchySService;
        }

        /// <summary>
        /// Gets the proxy to the Hierarcy data service.  For runtimeProxy.
        /// </summary>
        /// <param name="data">The data to get the Ensemble URL from.</param>
        /// <returns>The Hierarchy data proxy.</returns>
        public static HierarchyDataService GetHierarchyDataServiceProxy(IData data)
        {
            if (hierarchyRuntimeService == null)
            {
                hierarchyRuntimeService = new HierarchyDataService();
                hierarchyRuntimeService.Url = GetHierarchyDataServiceURL(data);
            }
            return hierarchyRuntimeService;
        }

        #endregion

        #region HeartBeatService

        public const string _ProcessHeartbeatRelativeUrl = "/Reports/ProcessUserHeartBeatService.asmx";

        /// <summary>
        /// Gets the process heartbeat service URL.
        /// </summary>
        /// <param name="data">Data to be used in determining which proxy to return.</param>
        /// <returns>Process heartbeat service URL.</returns>
        public static string GetProcessHeartbeatServiceUrl(IData data)
        {
            return GetBaseURL(data) + _ProcessHeartbeatRelativeUrl;
        }
        
        private static ProcessUserHeartBeatService svc = null;

        /// <summary>
        /// Gets the process heartbeat service proxy.
        /// </summary>
        /// <param name="data">Data to be used in determining which proxy to return.</param>
        /// <returns>Process heartbeat service proxy.</returns>
        public static ProcessUserHeartBeatService GetHeartBeatSerivceProxy(IData data)
        {
            // Unlike the other proxies, only the instance is cached here. Its URL is set again on
            // every call, so each caller's data decides the target.
            if (svc == null)
            {
                svc = new ProcessUserHeartBeatService();
            }

            svc.Url = GetProcessHeartbeatServiceUrl(data);
            return svc;
        }

        #endregion
    }

    /// <summary>
    /// Scheduled work item that reloads the task definitions from Ensemble.
    /// </summary>
    public class EnsembleWorkflowDefRefresh : InvokeThis
    {
        /// <summary>
        /// The due time is fixed when the object is created: five seconds after construction.
        /// </summary>
        DateTime when = DateTime.Now.AddSeconds(5);
        /// <summary>
        /// A new GUID per instance, so each refresh request has its own ID.
        /// </summary>
        string uniqueID = Guid.NewGuid().ToString();
        public void Invoke()
        {
            // The result is thrown away; the call is made only for its side effects, such as
            // logging.
            EnsembleHelper.GetWorkflowTaskDataDefinitions();
        }


        public DateTime InvokeWhen
        {
            get { return when; }
        }

        public string UniqueID
        {
            get { return uniqueID; }
        }
    }
}
