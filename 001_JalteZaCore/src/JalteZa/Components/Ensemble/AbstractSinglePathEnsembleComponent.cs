/*
 * Base classes for process components that call SOAP web services. The abstract component holds
 * the settings a designer edits: where the service base URL comes from, the timeout, an optional
 * HTTP proxy with basic authentication, and how a session ID is obtained. It checks these settings
 * and saves and loads them through the object stream. At run time each setting is resolved against
 * the process data, and when the URL source is not Specify the base URL and session come from
 * EnsembleHelper. The generic subclass creates one SOAP client of type T, keeps it, and applies
 * the resolved URL, timeout and proxy each time it is requested. It can also build uncached
 * clients for other services. The last class fixes T to ApplicationService, supplies the relative
 * .asmx path, and logs in through that client when the login session source needs a session ID.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web.Services.Protocols;
using JalteZa.Core;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Framework;
using JalteZa.Core.Ensemble;
using JalteZa.Core.Ensemble.Applications;
using JalteZa.Core.Data.TypeEditors;
using System.Drawing.Design;
using System.ComponentModel;
using System.Net;

namespace JalteZa.Components.Ensemble
{
    /// <summary>
    /// This class acts as the base code for any component that is wrapping a web service call.
    /// It handles building the proxy, setting the timeout, getting the session, handling a proxy,
    /// creating a proxy for another service, etc.
    /// </summary>
    [PropertyPageJoin("Advanced", new string[] { "Session", "Others", "HTTP Proxy" })]
    [PropertyPageOrder(new string[] { "Inputs", "Outputs", "Advanced" })]
    [PropertyPageJoin("Inputs", new string[] { "service url" })]
    public abstract class AbstractSinglePathEnsembleComponent : AbstractSinglePathProcessComponent, IEnsembleSessionComponent
    {
        #region fields

        // Passed as the SOAP client's Timeout, which counts milliseconds, so the initial value of
        // 10000 gives a ten-second limit. It is typed int, and GetProxy casts its resolved value
        // to int.
        private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
        // UseDefault takes the base URL from EnsembleHelper. Specify takes it from _serviceUrl,
        // resolved against the process data.
        private EnsembleUrlSource _webServiceUrlSource = EnsembleUrlSource.UseDefault;
        private VariableOrValueDataType _serviceUrl = new VariableOrValueDataType(typeof(string));
        // Backing field of UseProxy. Setting UseProxy to false also clears
        // _UseBasicAuthentication.
        public bool _UseProxyBool = false;
        public bool _UseBasicAuthentication;
        public VariableOrValueDataType _ProxyServer = new VariableOrValueDataType(typeof(string));
        public VariableOrValueDataType _ProxyPort = new VariableOrValueDataType(typeof(int));
        public VariableOrValueDataType _Auth_UserName = new VariableOrValueDataType(typeof(string));
        public VariableOrValueDataType _Auth_Password = new VariableOrValueDataType(typeof(string));
        // Selects the branch used by GetSessionID(IData). The global session is the initial choice
        // and is also kept by streams without proxy keys.
        private EnsembleSessionSource _sessionIDSource = EnsembleSessionSource.UseGlobalSession;
        private VariableOrValueDataType _sessionID = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType _loginEmail = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType _loginPassword = new VariableOrValueDataType(typeof(string));
        private bool _outputSession = false;
        // Name of the process variable that receives the session ID from a login when
        // OutputSession is on. GetAddedData declares this variable.
        private string _outputSessionVariableName = string.Empty;

        #endregion fields

        #region IProcessEditor Methods

        [Category("Others")]
        [VariableType(typeof(int), false, false)]
        [VariableOrValueNotEmptyRule]
        public VariableOrValueDataType Timeout
        {
            get { return _Timeout; }
            set
            {
                _Timeout = value;
                // Each setter in this class, except OutputSession's, stores the value and then
                // calls IsValid(true), because the rules in RunValidation depend on these values.
                IsValid(true);
            }
        }

        [Category("service url")]
        [PropertyIndex(0)]
        [PropertyEditor(typeof(JalteZa.Core.Utilities.PropertySheets.RadioButtonGroup))]
        public EnsembleUrlSource ServiceUrlSource
        {
            get { return _webServiceUrlSource; }
            set
            {
                _webServiceUrlSource = value;
                IsValid(true);
            }
        }

        [Category("service url")]
        [DisplayName("Process Manager URL")]
        [PropertyIndex(1)]
        [VariableType(typeof(string))]
        [HideIfValueIs("ServiceUrlSource", EnsembleUrlSource.UseDefault)]
        public VariableOrValueDataType EnsembleBaseURL
        {
            get { return _serviceUrl; }
            set { _serviceUrl = value; IsValid(true); ;}
        }

        //HTTP Proxy properties
        [PropertyIndex(0)]
        [Category("HTTP Proxy")]
        [RefreshEditors("UseBasicAuthentication")]
        public bool UseProxy
        {
            set
            {
                _UseProxyBool = value;

                // Turning the proxy off also clears basic authentication. This way a hidden, stale
                // true value is not saved, and both RunValidation and GetProxy check credentials
                // only inside the UseProxy branch.
                if (!value)
                    _UseBasicAuthentication = false;

                IsValid(true);
            }
            get { return _UseProxyBool;}
        }
        
        [VariableType(typeof(string), false, false)]
        [Category("HTTP Proxy")]
        [PropertyIndex(1)]
        [BoolConditionalHide("UseProxy", BoolConditionalHideType.HideIfFalse)]
        public VariableOrValueDataType ProxyServer
        {
            get { return _ProxyServer; }
            set
            {
                _ProxyServer = value;
                IsValid(true);
            }
        }

        [VariableType(typeof(int), false, false)]
        [Category("HTTP Proxy")]
        [BoolConditionalHide("UseProxy", BoolConditionalHideType.HideIfFalse)]
        [PropertyIndex(2)]
        public VariableOrValueDataType ProxyPort
        {
            get { return _ProxyPort; }
            set
            {
                _ProxyPort = value;
                IsValid(true);
            }
        }

        [PropertyIndex(3)]
        [Category("HTTP Proxy")]
        [BoolConditionalHide("UseProxy", BoolConditionalHideType.HideIfFalse)]
        public bool UseBasicAuthentication
        {
            get { return _UseBasicAuthentication; }
            set
            {
                _UseBasicAuthentication = value;
                IsValid(true);
            }
        }

        [VariableType(typeof(string), false, false)]
        [Category("HTTP Proxy")]
        [BoolConditionalHide("UseBasicAuthentication", BoolConditionalHideType.HideIfFalse)]
        [PropertyIndex(4)]
        public VariableOrValueDataType Auth_UserName
        {
            get { return _Auth_UserName; }
            set { _Auth_UserName = value;
                IsValid(true);
                ;  }
        }

        [VariableType(typeof(string), false, false)]
        [Category("HTTP Proxy")]
        [BoolConditionalHide("UseBasicAuthentication", BoolConditionalHideType.HideIfFalse)]
        [PropertyIndex(5)]
        public VariableOrValueDataType Auth_Password
        {
            get { return _Auth_Password; }
            set {
                _Auth_Password = value; 
                IsValid(true);
                ;  }
        }

        [PropertyIndex(0)]
        [Category("Session")]
        public EnsembleSessionSource SessionIDSource
        {
            get { return _sessionIDSource; }
            set { _sessionIDSource = value; ; IsValid(true); }
        }

        [VariableType(typeof(string), false, false)]
        [Category("Session")]
        [PropertyIndex(1)]
        [HideIfValueIsNot("SessionIDSource", EnsembleSessionSource.UseSessionFromProcess)]
        public VariableOrValueDataType SessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; ; IsValid(true); }
        }

        [Category("Session")]
        [VariableType(typeof(string), false, false)]
        [PropertyIndex(1)]
        [HideIfValueIsNot("SessionIDSource", EnsembleSessionSource.LoginForSessionID)]
        public VariableOrValueDataType LoginEmail
        {
            get { return _loginEmail; }
            set 
            { 
                _loginEmail = value;
                IsValid(true);
                ;
            }
        }

        [Category("Session")]
        [VariableType(typeof(string), false, false)]
        [PropertyIndex(2)]
        [HideIfValueIsNot("SessionIDSource", EnsembleSessionSource.LoginForSessionID)]
        public VariableOrValueDataType LoginPassword
        {
            get { return _loginPassword; }
            set
            {
                _loginPassword = value;
                IsValid(true);
                ;
            }
        }

        [Category("Session")]
        [HideIfValueIsNot("SessionIDSource", EnsembleSessionSource.LoginForSessionID)]
        [PropertyIndex(3)]
        public bool OutputSession
        {
            get { return _outputSession; }
            set
            { _outputSession = value; ; }
        }

        [Category("Session")]
        [VariableType(typeof(string), false, true)]
        [HideIfValueIsNot("SessionIDSource", EnsembleSessionSource.LoginForSessionID)]
        [BoolConditionalHide("OutputSession", BoolConditionalHideType.HideIfFalse)]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(UITypeEditor))]
        [PropertyIndex(4)]
        public string OutputSessionVariableName
        {
            get { return _outputSessionVariableName; }
            set
            { _outputSessionVariableName = value; IsValid(true);}
        }


        // Every block below is guarded by ContainsValue, so a stream written before those keys
        // existed leaves the fields at their initial values instead of failing.
        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
        {
            #region kind of ugly deserialization to handle older serializations versus newer

            //do original deserialization
            base.ReadFromStream(stream);

            //deserialize properties for Ensemble or HTTP using Ensemble
            if (stream.ContainsValue("_Timeout"))
            {
                _Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));    
            }

            // The presence of _UseProxyBool is taken to mean that all the proxy and session keys
            // are present. WriteToStream always writes them together, so the remaining GetValue
            // calls in this block are not guarded one by one.
            if (stream.ContainsValue("_UseProxyBool"))
            {
                _UseProxyBool = stream.GetBoolean("_UseProxyBool");
                _ProxyServer = (VariableOrValueDataType)stream.GetValue("_ProxyServer", typeof(VariableOrValueDataType));
                _ProxyPort = (VariableOrValueDataType)stream.GetValue("_ProxyPort", typeof(VariableOrValueDataType));
                _UseBasicAuthentication = stream.GetBoolean("_UseBasicAuthentication");
                _Auth_UserName = (VariableOrValueDataType)stream.GetValue("_Auth_UserName", typeof(VariableOrValueDataType));
                _Auth_Password = (VariableOrValueDataType)stream.GetValue("_Auth_Password", typeof(VariableOrValueDataType));

                // The session source is read inside the proxy block, so a stream without
                // _UseProxyBool keeps UseGlobalSession.
                _sessionIDSource = (EnsembleSessionSource)stream.GetValue("_sessionIDSource", typeof(EnsembleSessionSource));
                _sessionID = (VariableOrValueDataType)stream.GetValue("_sessionID", typeof(VariableOrValueDataType));
                _loginEmail = (VariableOrValueDataType)stream.GetValue("_loginEmail", typeof(VariableOrValueDataType));
                _loginPassword = (VariableOrValueDataType)stream.GetValue("_loginPassword", typeof(VariableOrValueDataType));
                _outputSessionVariableName = stream.GetString("_outputSessionVariableName");
                _outputSession = stream.GetBoolean("_outputSession");
            }

            //deserialize properties for part using Ensemble
            if (stream.ContainsValue("_webServiceUrlSource"))
            {
                _webServiceUrlSource = (EnsembleUrlSource)stream.GetValue("_webServiceUrlSource", typeof(EnsembleUrlSource));
                // The key is "_webServiceUrl", not the field name. It must stay identical to the
                // key written in WriteToStream.
                _serviceUrl = (VariableOrValueDataType)stream.GetValue("_webServiceUrl", typeof(VariableOrValueDataType));
            }

            #endregion
        }

        // Writes every key on every call, whatever the current settings. Each key name must match
        // the one ReadFromStream looks for, or the value is lost on reload.
        public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
        {
            //do original serialization
            base.WriteToStream(stream);

            //serialize properties for part using Ensemble or using HTTP using Ensemble
            stream.AddValue("_Timeout", _Timeout);
            stream.AddValue("_UseProxyBool", _UseProxyBool);
            stream.AddValue("_ProxyServer", _ProxyServer);
            stream.AddValue("_ProxyPort", _ProxyPort);
            stream.AddValue("_UseBasicAuthentication", _UseBasicAuthentication);
            stream.AddValue("_Auth_UserName", _Auth_UserName);
            stream.AddValue("_Auth_Password", _Auth_Password);

            stream.AddValue("_sessionIDSource", _sessionIDSource);
            stream.AddValue("_sessionID", _sessionID);
            stream.AddValue("_loginEmail", _loginEmail);
            stream.AddValue("_loginPassword", _loginPassword);
            stream.AddValue("_outputSession", _outputSession);
            stream.AddValue("_outputSessionVariableName", _outputSessionVariableName);

            //serialize properties for part using Ensemble
            stream.AddValue("_webServiceUrlSource", _webServiceUrlSource);
            stream.AddValue("_webServiceUrl", _serviceUrl);
        }

        // Returns only the base URL, without the service path. It is used by GetProxy<X>, which
        // appends a different service location.
        public String GetEnsembleBaseURL(IData data)
        {
            if (ServiceUrlSource == EnsembleUrlSource.Specify)
            {
                return EnsembleBaseURL.GetValue(data) as string;
            }
            else
            {
                return EnsembleHelper.GetBaseURL(data);
            }
        }

        // Always uses EnsembleHelper's base URL, whatever ServiceUrlSource says, and does not
        // consult the process data. Only the parameterless GetProxy uses it.
        public String GetWebServiceUrl()
        {
            return ConcatUrls(EnsembleHelper.GetBaseURL(), this.DefaultRelativeWebServiceUrl);
        }

        // Checks in order. With a non-Specify source and integration enabled for this data, it
        // uses the helper's base. With Specify, it uses the configured value. In the remaining
        // case, a default source with integration off, it throws.
        public String GetWebServiceUrl(IData data)
        {
            if (ServiceUrlSource != EnsembleUrlSource.Specify &&
                EnsembleHelper.IsEnsembleEnabled(data, false))
            {
                return ConcatUrls(EnsembleHelper.GetBaseURL(data), this.DefaultRelativeWebServiceUrl);
            }

            if (ServiceUrlSource == EnsembleUrlSource.Specify)
            {
                return ConcatUrls((string)EnsembleBaseURL.GetValue(data), this.DefaultRelativeWebServiceUrl);
            }

            throw new Exception("Cannot get Process Manager URL. Please enable Process Manager Integration.");
        }

        // Parameterless variant that always reads the global session. It turns a null or empty
        // result into an exception instead of returning it.
        public String GetSessionID()
        {
            string sessionID =  EnsembleHelper.GetEnsembleSession();
            if (String.IsNullOrEmpty(sessionID))
            {
                throw new Exception("cannot get global session id. Make sure Process Manager Integration is enabled.");
            }

            return sessionID;
        }

        // This caches the global or login session ID for the component's lifetime and is filled
        // only while it is null. The process source reads SessionID on every call and does not
        // use it. After the first call, later global or login calls return the cached ID even if
        // SessionIDSource, the login values or the process data change. A null result from a lookup is not cached,
        // so the lookup runs again next time.
        string lastsessionID = null;

        // Resolves the session ID according to SessionIDSource. The global and login branches
        // share the lastsessionID cache. The process branch reads fresh from the data every time
        // and may return null.
        public String GetSessionID(IData data)
        {
            switch (SessionIDSource)
            {
                case EnsembleSessionSource.UseGlobalSession:
                    if(IsDebugEnabled) LogDebug(data, "Using Global Session ID");

                    // The global session is only looked up when integration is enabled for this
                    // data. Otherwise the call throws before touching the cache.
                    if (!EnsembleHelper.IsEnsembleEnabled(data, false))
                        throw new Exception("Cannot get Process Manager URL. Please enable Process Manager Integration.");

                    if(lastsessionID == null)
                        lastsessionID = EnsembleHelper.GetEnsembleSession(data);

                    if (IsDebugEnabled) LogDebug(data, "Session ID = " + lastsessionID);
                    return lastsessionID;

                case EnsembleSessionSource.UseSessionFromProcess:
                    if (IsDebugEnabled) LogDebug(data, "Using Session ID from Process");

                    // Cast to string: the SessionID property is declared with string as its
                    // variable type.
                    string processSessionID = (string)SessionID.GetValue(data);

                    if (IsDebugEnabled) LogDebug(data, "Session ID = " + processSessionID);
                    return processSessionID;

                case EnsembleSessionSource.LoginForSessionID:
                    if (IsDebugEnabled) LogDebug(data, "Login for Session ID");

                    if (lastsessionID == null)
                        lastsessionID = this.LoginUser(data, (string)this.LoginEmail.GetValue(data), (string)this.LoginPassword.GetValue(data));

                    if (IsDebugEnabled) LogDebug(data, "Session ID = " + lastsessionID);

                    // The output variable is written on every login-branch call, including calls
                    // answered from the cache, so the process data always holds the ID that was
                    // returned.
                    if (OutputSession)
                        data[_outputSessionVariableName] = lastsessionID;

                    return lastsessionID;

                default:
                    // Reached only for an EnsembleSessionSource value outside the three handled
                    // ones, such as an undefined number cast to the enum.
                    throw new ArgumentException("Unhandled case");
            }
        }

        // Path of the service relative to the base URL. GetWebServiceUrl joins the two with
        // ConcatUrls.
        protected abstract string DefaultRelativeWebServiceUrl
        {
            get;
        }


        // Joins two URL parts with exactly one slash between them, removing at most one slash from
        // each side. For example, "a/" and "/b" give "a/b", while "a//" and "b" give "a//b".
        // Whitespace-only parts are rejected, but whitespace is not trimmed from the result.
        public String ConcatUrls(String baseurl, String relativeurl)
        {
            if (baseurl == null || baseurl.Trim().Length == 0)
                throw new ArgumentException("Null or empty baseurl");

            if (relativeurl == null || relativeurl.Trim().Length == 0)
                throw new ArgumentException("Null or empty relativeurl");

            if (baseurl[baseurl.Length - 1] == '/')
                baseurl = baseurl.Remove(baseurl.Length - 1, 1);

            if (relativeurl[0] == '/')
                relativeurl = relativeurl.Remove(0, 1);

            return baseurl + "/" + relativeurl;
        }

        #endregion IProcessEditor Methods

        // Collects every problem instead of stopping at the first one, starting with those
        // reported by the base class, so the designer sees all reasons together.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList list = new InvalidReasonsList();
            list.AddRange(base.RunValidation());

            // Proxy fields are only required while UseProxy is on. Credentials are only required
            // when basic authentication is also on.
            if (UseProxy)
            {
                if (ProxyServer == null || !ProxyServer.IsFilledIn())
                {
                    list.Add(new InvalidReason(this, "'ProxyServer' must be supplied"));
                }
                
                if (ProxyPort == null || !ProxyPort.IsFilledIn())
                {
                    list.Add(new InvalidReason(this, "'ProxyPort' must be supplied"));
                }

                if (UseBasicAuthentication)
                {
                    if (Auth_UserName == null || !Auth_UserName.IsFilledIn())
                    {
                        list.Add(new InvalidReason(this, "'Auth_UserName' must be supplied" ));
                    }

                    if (Auth_Password == null || !Auth_Password.IsFilledIn())
                    {
                        list.Add(new InvalidReason(this, "'Auth_Password' must be supplied"));
                    }
                }
            }

            // Each session source requires only its own inputs. The output variable name is needed
            // only when login is used and OutputSession is set.
            if(SessionIDSource == EnsembleSessionSource.UseSessionFromProcess && (SessionID == null || !SessionID.IsFilledIn()))
                list.Add(this, "You must provide SessionID property");

            if (SessionIDSource == EnsembleSessionSource.LoginForSessionID && (LoginEmail == null || LoginPassword == null || !LoginEmail.IsFilledIn() || !LoginPassword.IsFilledIn()))
                list.Add(this, "You must provide both LoginEmail and LoginPassword properties");

            if (SessionIDSource == EnsembleSessionSource.LoginForSessionID && _outputSession && String.IsNullOrEmpty(_outputSessionVariableName))
                list.Add(this, "You must provide OutputSessionVariableName property");


            // Tests the static EnsembleHelper.ENSEMBLE_ENABLED flag at validation time, not the
            // per-data check that GetWebServiceUrl(IData) makes at run time.
            if (ServiceUrlSource == EnsembleUrlSource.UseDefault && !EnsembleHelper.ENSEMBLE_ENABLED)
                list.Add(this, "You use Default URL, Process Manager Integration must be enabled.");

            if (ServiceUrlSource == EnsembleUrlSource.Specify && !EnsembleBaseURL.IsFilledIn())
                list.Add(this, "Process Manager Base URL must be filled in", "EnsembleBaseURL");

            // A specified base URL cannot be paired with the global session. This leaves the
            // process or login sources as the only options with Specify.
            if (ServiceUrlSource == EnsembleUrlSource.Specify && SessionIDSource == EnsembleSessionSource.UseGlobalSession)
            {
                list.Add(this, "You are using a Specified Process Manager Source, you must select the SessionIDSource to LoginForSessionID or UseSessionFromProcess");
            }

            return list.GetInvalidReasons();
        }

        // Called by GetSessionID(IData) in the login branch. It must return the session ID to
        // store in lastsessionID and, optionally, in the output variable.
        protected abstract String LoginUser(IData data, String email, String password);

        #region IAddDataComponent Members

        // Declares the output session variable under exactly the conditions in which GetSessionID
        // writes it. Otherwise it returns an empty array, never null.
        public virtual DataDefinition[] GetAddedData()
        {
            if (SessionIDSource == EnsembleSessionSource.LoginForSessionID && OutputSession && !String.IsNullOrEmpty(OutputSessionVariableName))
            {
                return new DataDefinition[] { new DataDefinition(OutputSessionVariableName, typeof(String), false) };
            }
            else
                return new DataDefinition[0];
        }

        #endregion
    }

    /// <summary>
    /// T must be a SOAP client with a parameterless constructor, so both GetProxy overloads can
    /// create it with new T().
    /// </summary>
    public abstract class AbstractSinglePathEnsembleServiceComponent<T> : AbstractSinglePathEnsembleComponent 
        where T : SoapHttpClientProtocol, new()
    {
        /// <summary>
        /// One client instance shared by both GetProxy overloads. Each call overwrites its Url and
        /// Timeout, and any failure sets it back to null so the next call builds a new one.
        /// </summary>
        private T _proxy = null;
        
        /// <summary>
        /// Sets the URL from EnsembleHelper's base URL only. It does not touch the Proxy property,
        /// so whatever an earlier GetProxy(data) set on the shared instance remains in place.
        /// </summary>
        public T GetProxy()
        {
            try
            {
                if (_proxy == null)
                {
                    _proxy = new T();
                }

                _proxy.Url = this.GetWebServiceUrl();

                // Only the configured value, not a process variable, can be read here without
                // data. The cast assumes that value is an int, as the Timeout property declares.
                if (this.Timeout.DefaultValue != null)
                {
                    _proxy.Timeout = (int)this.Timeout.DefaultValue;
                }

                return _proxy;
            }
            catch (Exception ex)
            {
                // Dropping the instance means a half-configured client is never handed out by a
                // later call.
                _proxy = null;
                throw ex;
            }
        }

        /// <summary>
        /// Resolves the URL, timeout, proxy host, port and credentials against the process data on
        /// each call, so different runs can target different servers with the same shared instance.
        /// </summary>
        public T GetProxy(IData data)
        {
            try
            {
                if (_proxy == null)
                {
                    _proxy = new T();
                }

                _proxy.Url = this.GetWebServiceUrl(data);
                _proxy.Timeout = (int)this.Timeout.GetValue(data);

                // When UseProxy is false, the Proxy property is left as it already is on the
                // shared instance.
                if (UseProxy)
                {
                    // WebProxy(host, port) builds the proxy address from the resolved server name
                    // and the integer port.
                    _proxy.Proxy = new WebProxy((String)ProxyServer.GetValue(data), (int)ProxyPort.GetValue(data));

                    if (UseBasicAuthentication)
                    {
                        _proxy.Proxy.Credentials = new NetworkCredential((String)Auth_UserName.GetValue(data), (String)Auth_Password.GetValue(data));
                    }

                    if (IsDebugEnabled)
                    {
                        LogDebug(data, "using HTTP Proxy");

                        if (_UseBasicAuthentication == true)
                        {
                            LogDebug(data, "using HTTP Proxy Basic Authentication");
                        }
                    }
                }

                return _proxy;
            }
            catch (Exception ex)
            {
                _proxy = null;
                throw ex;
            }
        }

        /// <summary>
        /// Builds a new, uncached client of type X for another service. Its URL is the base URL
        /// from GetEnsembleBaseURL plus that service's location, joined by plain string
        /// concatenation rather than ConcatUrls. A failure leaves _proxy untouched.
        /// </summary>
        public X GetProxy<X>(IData data, EnsembleService alternateService) where X : SoapHttpClientProtocol, new()
        {
            try
            {
                X ws = new X();
                ws.Url = this.GetEnsembleBaseURL(data) + EnsembleServiceLocations.GetServiceLocation(alternateService);
                ws.Timeout = (int)Timeout.GetValue(data);

                if (UseProxy)
                {
                    ws.Proxy = new WebProxy((String)ProxyServer.GetValue(data), (int)ProxyPort.GetValue(data));

                    if (UseBasicAuthentication)
                    {
                        ws.Proxy.Credentials = new NetworkCredential((String)Auth_UserName.GetValue(data), (String)Auth_Password.GetValue(data));
                    }

                    if (IsDebugEnabled)
                    {
                        LogDebug(data, "using HTTP Proxy");

                        if (_UseBasicAuthentication == true)
                        {
                            LogDebug(data, "using HTTP Proxy Basic Authentication");
                        }
                    }
                }

                return ws;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }

    /// <summary>
    /// Fixes the client type to ApplicationService. This supplies both the cached client that
    /// GetProxy returns and the one used for login.
    /// </summary>
    public abstract class AbstractSinglePathApplicationComponent : AbstractSinglePathEnsembleServiceComponent<ApplicationService>,IApplicationsProxyComponent
    {
        protected override String DefaultRelativeWebServiceUrl
        {
            // The leading slash is removed by ConcatUrls when this path is joined to the base URL.
            get { return "/Applications/Applications.asmx"; }
        }

        protected override String LoginUser(IData data, String email, String password)
        {
            // Logs in through the shared client returned by GetProxy(data), so the login uses this
            // component's resolved URL, timeout and proxy settings. The service's result is
            // returned unchanged as the session ID.
            return this.GetProxy(data).LoginUser(email, password);
        }
    }
}
