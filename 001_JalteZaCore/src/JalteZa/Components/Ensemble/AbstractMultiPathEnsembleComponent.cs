/*
 * Provides the shared settings and runtime logic for multi-path process components that call
 * Process Manager web services: the source of the service base URL, how a session ID is obtained,
 * HTTP proxy settings, a call timeout, and the validation and persistence of these settings. Link
 * queries and link validation go through a private helper that forwards its model and connection
 * paths back to the owning component. At run time, GetWebServiceUrl(data) and GetSessionID(data)
 * evaluate property values against the current IData. When a login is configured,
 * GetSessionID(data) calls the subclass's LoginUser, which in the service subclasses goes through
 * GetProxy(data) and so through GetWebServiceUrl(data). The session ID is cached on the instance,
 * so a global or login session obtained once is reused on later runs.
 */
using System;
using System.Web.Services.Protocols;
using JalteZa.Framework;
using JalteZa.Core;
using JalteZa.Core.Models;
using JalteZa.Core.Ensemble;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities.PropertySheets;
using System.ComponentModel;

namespace JalteZa.Components.Ensemble
{
	/// <summary>
	/// Abstract class for handling FSRLib and webservice <see cref="ComponentLink"/>es.
	/// </summary>
	public abstract class AbstractMultiPathEnsembleComponent : AbstractMultiPathProcessComponent, IEnsembleSessionComponent
	{
		/// <summary>
		/// Call timeout, an int defaulting to 10000. GetProxy(data) casts its value to int and
		/// assigns it to the web service proxy's Timeout, which SoapHttpClientProtocol reads in
		/// milliseconds, so the default is ten seconds. Validation requires it to be filled in.
		/// </summary>
		private VariableOrValueDataType _Timeout=new VariableOrValueDataType(typeof(int),10000);

		/// <summary>
		/// Helper that reuses the AbstractMultiPathProcessComponent link logic for the outer
		/// component. Its Model and connection paths are the owner's, and its outbound and inbound
		/// link lookups pass the owner, not the helper, to the model, so links are looked up under
		/// the owner.
		/// </summary>
		private class MultiPathProcessComponent:AbstractMultiPathProcessComponent
		{
			private AbstractMultiPathEnsembleComponent owner;

			public MultiPathProcessComponent(AbstractMultiPathEnsembleComponent owner)
			{
				this.owner=owner;
			}

			public AbstractMultiPathEnsembleComponent Owner
			{
				get
				{
					return owner;
				}
			}

			/// <summary>
			/// Hidden from the property grid. Reads and writes go straight to the owner's Model, so
			/// the helper never holds a model of its own.
			/// </summary>
			[Browsable(false)]
			public override IComponentModel Model 
			{
				get
				{
					return Owner.Model;
				}
				set
				{
					Owner.Model=value;
				}
			}

			/// <inheritdoc/>
			public override string Run(IData data)
			{
				// do nothing - just a dummy
				// this is a dummy - and should never be called
				// owner is called at that point.
				return null;
			}

			/// <inheritdoc/>
			public override string[] GetConnectionPaths()
			{
				return Owner.GetConnectionPaths();
			}

			/// <summary>
			/// Runs the base class's link validation against this helper, whose paths and model are
			/// the owner's. The outer RunLinkValidation override calls this.
			/// </summary>
			public InvalidReason[] ValidateComponentLinks()
			{
				return base.RunLinkValidation();
			}

			/// <inheritdoc/>
			public override IComponentLink[] GetNextComponentLinks(string path)
			{
				// Order matters here. A component without paths throws before the membership
				// check, and an unknown path throws even when no model is attached. Only after
				// both checks does a missing model yield an empty array instead of an exception.
				if (GetConnectionPaths() == null)
					throw new Exception(JalteZa.Framework.Translation.Translate.This("you cannot fetch links on a component that does not have a path"));

				if (!new System.Collections.ArrayList(GetConnectionPaths()).Contains(path))
					throw new Exception(String.Format(JalteZa.Framework.Translation.Translate.This("the path {0} is not contained in component {1}"),path,Name));

				if (Model==null)
					return new IComponentLink[0];

				return Model.GetOutboundLinks(Owner,path);
			}

			/// <inheritdoc/>
			public override IComponentLink[] GetIncomingComponentLinks()
			{
				if (Model==null)
					return ComponentLink.EmptyComponentLinks;

				return Model.GetInboundLinks(Owner);
			}
		}

		/// <summary>
		/// Created once in the constructor and kept for the life of the component; every link query
		/// and link validation of the outer component goes through it.
		/// </summary>
		private readonly MultiPathProcessComponent multiPathHelper;

		/// <summary>
		/// Create a new <see cref="AbstractMultiPathEnsembleComponent"/>.
		/// </summary>
		protected AbstractMultiPathEnsembleComponent()
		{
			multiPathHelper=new MultiPathProcessComponent(this);
		}

		/// <inheritdoc/>
		public IComponentLink[] GetNextComponentLinks(string path)
		{
			return multiPathHelper.GetNextComponentLinks(path);
		}

		protected override InvalidReason[] RunLinkValidation()
		{
			return multiPathHelper.ValidateComponentLinks();
		}

		/// <summary>
		/// Gets the data added by this component on the given path.
		/// When the session is output after a login, the session variable is added.
		/// </summary>
		/// <param name="path">The outbound path.</param>
		public virtual DataDefinition[] GetAddedData(string path)
		{
			// Only a login session that is output to a named variable adds data. For example,
			// LoginForSessionID with OutputSession true and the name "sid" yields one string
			// definition "sid", while any other source or an empty name yields an empty array.
			// This matches the variable that GetSessionID(data) writes.
			if(SessionIDSource==EnsembleSessionSource.LoginForSessionID && OutputSession && !string.IsNullOrEmpty(OutputSessionVariableName))
				return new DataDefinition[]{new DataDefinition(OutputSessionVariableName,typeof(string),false)};
			else
				return new DataDefinition[0];
		}

		/// <summary>
		/// Gets or sets whether an HTTP proxy is used to reach the web service.
		/// </summary>
		[PropertyIndex(0)]
		[Category("HTTP Proxy")]
		public bool UseProxy
		{

			get
			{
				// gets a bool property from variable or value type property.
				return _UseProxyBool;
			}
			set
			{
				// sets a bool property for variable or value to data type property.
				_UseProxyBool=value;

				// Turning the proxy off also clears basic authentication, so RunValidation does
				// not demand credentials for a hidden option; turning it on leaves the flag as it
				// was.
				if(!value)
					// property dependent variable
					_UseBasicAuthentication=false;

				IsValid(true);
			}
		}

		[PropertyIndex(3)]
		[BoolConditionalHide("UseProxy",BoolConditionalHideType.HideIfFalse)]
		[Category("HTTP Proxy")]
		public bool UseBasicAuthentication
		{
			get
			{
				return _UseBasicAuthentication;
			}
			set
			{
				_UseBasicAuthentication=value;
				IsValid(true);
			}
		}

		[BoolConditionalHide("UseProxy",BoolConditionalHideType.HideIfFalse)]
		[VariableType(typeof(string),false,false)]
		[PropertyIndex(1)]
		[Category("HTTP Proxy")]
		public VariableOrValueDataType ProxyServer
		{
			get
			{
				return _ProxyServer;
			}
			set
			{
				_ProxyServer=value;
				IsValid(true);
			}
		}

		[VariableType(typeof(int),false,false)]
		[BoolConditionalHide("UseProxy",BoolConditionalHideType.HideIfFalse)]
		[PropertyIndex(2)]
		[Category("HTTP Proxy")]
		public VariableOrValueDataType ProxyPort
		{
			get
			{
				return _ProxyPort;
			}
			set
			{
				_ProxyPort=value;
				IsValid(true);
			}
		}

		[PropertyIndex(4)]
		[VariableType(typeof(string),false,false)]
		[Category("HTTP Proxy")]
		[BoolConditionalHide("UseBasicAuthentication",BoolConditionalHideType.HideIfFalse)]
		public VariableOrValueDataType Auth_UserName
		{
			get
			{
				return _Auth_UserName;
			}
			set
			{
				_Auth_UserName=value;
				IsValid(true);
			}
		}

		[PropertyIndex(5)]
		[BoolConditionalHide("UseBasicAuthentication",BoolConditionalHideType.HideIfFalse)]
		[VariableType(typeof(string),false,false)]
		[Category("HTTP Proxy")]
		public VariableOrValueDataType Auth_Password
		{
			get
			{
				return _Auth_Password;
			}
			set
			{
				_Auth_Password=value;
				IsValid(true);
			}
		}



		/// <summary>
		/// Backing fields for the HTTP proxy properties. WriteToStream and ReadFromStream store
		/// them under string keys equal to these names, and GetProxy(data) reads the properties to
		/// build the web proxy and its credentials.
		/// </summary>
		public bool _UseBasicAuthentication = false;
		public bool _UseProxyBool = false;
		public VariableOrValueDataType _ProxyServer = new VariableOrValueDataType(typeof(string));
		public VariableOrValueDataType _ProxyPort = new VariableOrValueDataType(typeof(int));
		public VariableOrValueDataType _Auth_UserName = new VariableOrValueDataType(typeof(string));
		public VariableOrValueDataType _Auth_Password = new VariableOrValueDataType(typeof(string));

		/// <summary>
		/// Gets Ensemble base url.
		/// It gets value using <see cref="EnsembleHelper"/>.
		/// </summary>
		public string GetEnsembleBaseURL()
		{
			return EnsembleHelper.GetBaseURL();
		}

		/// <summary>
		/// Gets Ensemble base url.
		/// If ServiceUrlSource is EnsembleUrlSource.Specify then it evaluates the data to get the Url otherwise,
		/// it uses <see cref="EnsembleHelper"/> to get the url.
		/// </summary>
		/// <param name="data"><see cref="IData"/> used for the execution.</param>
		public string GetEnsembleBaseURL(IData data)
		{
			// Specify evaluates EnsembleBaseURL against the data and returns null if the value is
			// not a string; any other source asks EnsembleHelper. Unlike GetWebServiceUrl(data),
			// this makes no integration check.
			if(ServiceUrlSource==EnsembleUrlSource.Specify)
			{
				return EnsembleBaseURL.GetValue(data) as string;
			}
			else
			{
				return EnsembleHelper.GetBaseURL(data);
			}
		}


		[PropertyEditor(typeof(RadioButtonGroup))]
		[PropertyIndex(0)]
		[Category("service url")]
		public EnsembleUrlSource ServiceUrlSource
		{
			get
			{
				return _webServiceUrlSource;
			}
			set
			{
				_webServiceUrlSource=value;
				IsValid(true);
			}
		}

		[DisplayName("Process Manager URL")]
		[VariableType(typeof(string))]
		[PropertyIndex(1)]
		[Category("service url")]
		[HideIfValueIs("ServiceUrlSource",EnsembleUrlSource.UseDefault)]
		public VariableOrValueDataType EnsembleBaseURL
		{
			get
			{
				return _serviceUrl;
			}
			set
			{
				_serviceUrl=value;
				IsValid(true);
			}
		}



		/// <summary>
		/// Gets the web service url.
		/// </summary>
		/// <returns>String containing the <code>baseurl</code> concatenate to <see cref="DefaultRelativeWebServiceUrl"/>.
		/// If the <code>baseurl</code> is not filled in use the Ensemble base.</returns>
		public string GetWebServiceUrl()
		{
			// Uses the global base URL from EnsembleHelper whatever ServiceUrlSource is set to;
			// the parameterless GetProxy builds its URL from this.
			return ConcatUrls(EnsembleHelper.GetBaseURL(),DefaultRelativeWebServiceUrl);
		}

		/// <summary>
		/// Gets the web service url.
		/// </summary>
		/// <param name="data"><see cref="IData"/> used for the execution.</param>
		/// <returns>String containing the <code>baseurl</code> concatenate to <see cref="DefaultRelativeWebServiceUrl"/>.
		/// If the <code>baseurl</code> is not filled in use the Ensemble base.</returns>
		public string GetWebServiceUrl(IData data)
		{

			if(ServiceUrlSource==EnsembleUrlSource.Specify)
			{
				return ConcatUrls((string)EnsembleBaseURL.GetValue(data),DefaultRelativeWebServiceUrl);
			}
			else
			{
				if(EnsembleHelper.IsEnsembleEnabled(data,false))
					return ConcatUrls(EnsembleHelper.GetBaseURL(data),DefaultRelativeWebServiceUrl);
				else
					throw new Exception("Cannot get Process Manager URL. Please enable Process Manager Integration.");
			}
		}

		protected string GetRelativeUrlFromServiceUrl(IData data,string url)
		{
			string baser=(string)EnsembleBaseURL.GetValue(data);
			// find out the base weberator url
			string relative=url.Substring(baser.Length);
  
			string webserviceurl=ConcatUrls(baser,relative);
   
			return webserviceurl;
		}

		/// <summary>
		/// Gets a string with the relative webservice url for ensemble.
		/// </summary>
		protected abstract string DefaultRelativeWebServiceUrl{ get; }


		[Category("Others")]
		[VariableOrValueNotEmptyRule]
		[VariableType(typeof(int),false,false)]
		public VariableOrValueDataType Timeout
		{
			get
			{
				return _Timeout;
			}
			set
			{
				_Timeout=value;
				IsValid(true);
			}
		}


		/// <summary>
		/// Gets the value for the used session id.
		/// </summary>
		public string GetSessionID()
		{
			// This overload takes no data and reads only the global session; it throws when
			// integration is disabled instead of returning null.
			if(EnsembleHelper.ENSEMBLE_ENABLED)
			{
				return EnsembleHelper.GetEnsembleSession();
			}
			else
			{
				throw new Exception("cannot get global session id. Process Manager Integration is not enabled.");
			}
		}


		/// <summary>
		/// Session ID cached per component instance and shared by all branches of
		/// GetSessionID(data). Once the global or login branch has set it, later calls reuse it
		/// instead of fetching a session or logging in again.
		/// </summary>
		string _lastsessionID=null;
		/// <summary>
		/// Gets the value for the used session id.
		/// </summary>
		/// <param name="data"><see cref="IData"/> used for the execution.</param>
		public string GetSessionID(IData data)
		{
			switch(SessionIDSource)
			{
				case EnsembleSessionSource.UseGlobalSession:
				{
					if(IsDebugEnabled)
						this.LogDebug(data,"Using Global Session ID");
					
					// The enabled check runs on every call, even when a session ID is cached, so
					// disabling integration makes later runs throw.
					if(!EnsembleHelper.IsEnsembleEnabled(data,false))
						throw new Exception("Cannot get Process Manager URL. Please enable Process Manager Integration.");

					if(_lastsessionID==null)
						_lastsessionID=EnsembleHelper.GetEnsembleSession(data);

					if(IsDebugEnabled)
						this.LogDebug(data,"Session ID obtained");
						
					return _lastsessionID;
				}
				case EnsembleSessionSource.UseSessionFromProcess:
				{
					if(IsDebugEnabled)
						LogDebug(data,"Using Session ID from Process");

					// This branch ignores the cache. It evaluates the variable or value on each
					// call and overwrites the cached ID, so the process can change the session
					// between runs.
					_lastsessionID=(string)SessionID.GetValue(data);
					
					if(IsDebugEnabled)
						LogDebug(data,"Session ID obtained");
						
					return _lastsessionID;

				}
				case EnsembleSessionSource.LoginForSessionID:
				{
					if(IsDebugEnabled)
						LogDebug(data,"Login for Session ID");

					// LoginUser is called only when nothing is cached, so the email and password
					// are evaluated once per component instance and the returned session ID is
					// reused afterwards.
					if(_lastsessionID==null)
						_lastsessionID=LoginUser(data, (string)LoginEmail.GetValue(data),(string)LoginPassword.GetValue(data));

					if(IsDebugEnabled)
						LogDebug(data,"Session ID obtained");

					// Writes the session into the variable that GetAddedData declares. The write
					// happens on every call, cached or not, so downstream components receive the
					// value on each run.
					if(OutputSession)
						data[_outputSessionVariableName]=_lastsessionID;

					return _lastsessionID;
				}
				default:
				{
					throw new ArgumentException("Unhandled case");
				}
			}
		}

		/// <summary>
		/// Each service subclass implements this by calling LoginUser on its own web service proxy.
		/// It must return the session ID, which GetSessionID(data) then caches.
		/// </summary>
		protected abstract string LoginUser(IData data,string email, string password);

		private EnsembleUrlSource _webServiceUrlSource = EnsembleUrlSource.UseDefault;
		private VariableOrValueDataType _serviceUrl = new VariableOrValueDataType(typeof(string));

		[PropertyIndex(0)]
		[Category("Session")]
		public EnsembleSessionSource SessionIDSource
		{
			get
			{
				return _sessionIDSource;
			}
			set
			{
				_sessionIDSource=value;
				IsValid(true);
			}
		}

		[VariableType(typeof(string),false,false)]
		[PropertyIndex(1)]
		[Category("Session")]
		[HideIfValueIsNot("SessionIDSource",EnsembleSessionSource.UseSessionFromProcess)]
		public VariableOrValueDataType SessionID
		{
			get
			{
				return _sessionID;
			}
			set
			{
				_sessionID=value;
				IsValid(true);
			}
		}


		[VariableType(typeof(string),false,false)]
		[PropertyIndex(1)]
		[Category("Session")]
		[HideIfValueIsNot("SessionIDSource",EnsembleSessionSource.LoginForSessionID)]
		public VariableOrValueDataType LoginEmail
		{
			get
			{
				return _loginEmail;
			}
			set
			{
				_loginEmail=value;
				IsValid(true);
			}
		}	

		[VariableType(typeof(string),false,false)]
		[PropertyIndex(2)]
		[Category("Session")]
		[HideIfValueIsNot("SessionIDSource",EnsembleSessionSource.LoginForSessionID)]
		public VariableOrValueDataType LoginPassword
		{
			get
			{
				return _loginPassword;
			}
			set
			{
				_loginPassword=value;
				IsValid(true);
			}
		}

		[PropertyIndex(3)]
		[Category("Session")]
		[HideIfValueIsNot("SessionIDSource",EnsembleSessionSource.LoginForSessionID)]
		public bool OutputSession
		{
			get
			{
				return _outputSession;
			}
			set
			{
				_outputSession=value;
			}
		}

		[HideIfValueIsNot("SessionIDSource",EnsembleSessionSource.LoginForSessionID)]
		[BoolConditionalHide("OutputSession",BoolConditionalHideType.HideIfFalse)]
		[PropertyIndex(4)]
		[Category("Session")]
		[VariableType(typeof(string),false,true)]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor),typeof(System.Drawing.Design.UITypeEditor))]
		public string OutputSessionVariableName
		{
			get
			{
				return _outputSessionVariableName;
			}
			set
			{
				_outputSessionVariableName=value;
				IsValid(true);
			}
		}

		/// <summary>
		/// Together with the default URL source at 563, these defaults give a new component the
		/// global session, and it only validates while integration is enabled.
		/// </summary>
		private EnsembleSessionSource _sessionIDSource = EnsembleSessionSource.UseGlobalSession;
		private VariableOrValueDataType _sessionID = new VariableOrValueDataType(typeof(string));
		private VariableOrValueDataType _loginEmail = new VariableOrValueDataType(typeof(string));
		private VariableOrValueDataType _loginPassword = new VariableOrValueDataType(typeof(string));
		private bool _outputSession = false;
		private string _outputSessionVariableName=string.Empty;

		/// <summary>
		/// Concatenates a base url and a relative url.
		/// It remove the '/' character if any.
		/// </summary>
		/// <param name="baseurl">Root of the url.</param>
		/// <param name="relativeurl">Relative url, it can't start with '/' character.</param>
		public string ConcatUrls(string baseurl,string relativeurl)
		{
			// Whitespace-only inputs are rejected, but strings that pass are used untrimmed.
			if (baseurl==null||baseurl.Trim().Length==0)
				throw new ArgumentException("Null or empty baseurl");

			if (relativeurl==null||relativeurl.Trim().Length==0)
				throw new ArgumentException("Null or empty relativeurl");

			if (baseurl[baseurl.Length-1]=='/')
				baseurl=baseurl.Remove(baseurl.Length-1,1);

			if (relativeurl[0]=='/')
				relativeurl=relativeurl.Remove(0,1);

			return baseurl+'/'+relativeurl;
		}

		/// <summary>
		/// Validates the proxy, session and service url settings.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			// Starts from the base class's reasons and appends every rule that fails, so a single
			// pass reports all problems instead of stopping at the first.
			InvalidReasonsList ret=new InvalidReasonsList();
			ret.AddRange(base.RunValidation());

			//Making sure all proxy properties are set of <see cref="UseProxy"/> property is true.
			if(UseProxy)
			{
				if(ProxyServer==null || ProxyServer.IsFilledIn()==false)
				{
					ret.Add(new InvalidReason(this,@"'ProxyServer' must be supplied"));

				}

				if(ProxyPort==null||ProxyPort.IsFilledIn()==false)
				{
					ret.Add(new InvalidReason(this,@"'ProxyPort' must be supplied"));
				}

				// Credential checks apply only while the proxy is on; the UseProxy setter also
				// clears this flag when the proxy is switched off.
				if(UseBasicAuthentication)
				{
					if(Auth_UserName==null||Auth_UserName.IsFilledIn()==false)
					{
						ret.Add(new InvalidReason(this,@"'Auth_UserName' must be supplied"));

					}
					if(Auth_Password==null||Auth_Password.IsFilledIn()==false)
					{
						ret.Add(new InvalidReason(this,@"'Auth_Password' must be supplied"));

					}
				}
			}

			if(SessionIDSource==EnsembleSessionSource.UseSessionFromProcess && (SessionID==null || !SessionID.IsFilledIn()))
				ret.Add(this,"You must provide SessionID property");

			if(SessionIDSource==EnsembleSessionSource.LoginForSessionID && (LoginEmail==null || LoginPassword==null || !LoginEmail.IsFilledIn() || !LoginPassword.IsFilledIn()))
				ret.Add(this,"You must provide both LoginEmail and LoginPassword properties");

			// GetAddedData declares nothing for an empty variable name, so this rule keeps an
			// enabled session output from going undeclared.
			if(SessionIDSource==EnsembleSessionSource.LoginForSessionID && _outputSession && string.IsNullOrEmpty(_outputSessionVariableName))
				ret.Add(this,"You must provide OutputSessionVariableName property");

			// validate the web service destinations
			if(ServiceUrlSource==EnsembleUrlSource.UseDefault && !EnsembleHelper.ENSEMBLE_ENABLED)
				ret.Add(this,"You use Default URL, Process Manager Integration must be enabled.");
			
			if(ServiceUrlSource==EnsembleUrlSource.Specify && !EnsembleBaseURL.IsFilledIn())
				ret.Add(this,"Process Manager Base URL must be filled in","EnsembleBaseURL");

			// A specified URL cannot be combined with the global session; the component must then
			// take its session from the process or log in.
			if(ServiceUrlSource==EnsembleUrlSource.Specify && SessionIDSource==EnsembleSessionSource.UseGlobalSession)
			{
				ret.Add(this,"You are using a Specified Process Manager Source, you must select the SessionIDSource to LoginForSessionID or UseSessionFromProcess");
			}

			return ret.GetInvalidReasons();
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// Each key group is optional, and a stream without a group leaves those fields at
			// their defaults. All proxy and session settings are read together whenever
			// "_UseProxyBool" is present, so they must be written together, as WriteToStream does.
			if (stream.ContainsValue("_Timeout"))
			{
				_Timeout=(VariableOrValueDataType)stream.GetValue("_Timeout",typeof(VariableOrValueDataType));
			}
			if (stream.ContainsValue("_UseProxyBool"))
			{
				_UseProxyBool=stream.GetBoolean("_UseProxyBool");
				_ProxyServer=(VariableOrValueDataType)stream.GetValue("_ProxyServer",typeof(VariableOrValueDataType));
				_ProxyPort=(VariableOrValueDataType)stream.GetValue("_ProxyPort",typeof(VariableOrValueDataType));
				_UseBasicAuthentication=stream.GetBoolean("_UseBasicAuthentication");
				_Auth_UserName=(VariableOrValueDataType)stream.GetValue("_Auth_UserName",typeof(VariableOrValueDataType));
				_Auth_Password=(VariableOrValueDataType)stream.GetValue("_Auth_Password",typeof(VariableOrValueDataType));
				_sessionIDSource=(EnsembleSessionSource)stream.GetValue("_sessionIDSource",typeof(EnsembleSessionSource));
				_sessionID=(VariableOrValueDataType)stream.GetValue("_sessionID",typeof(VariableOrValueDataType));
				_loginEmail=(VariableOrValueDataType)stream.GetValue("_loginEmail",typeof(VariableOrValueDataType));
				_loginPassword=(VariableOrValueDataType)stream.GetValue("_loginPassword",typeof(VariableOrValueDataType));
				_outputSessionVariableName=stream.GetString("_outputSessionVariableName");
				_outputSession=stream.GetBoolean("_outputSession");
			}

			if (stream.ContainsValue("_webServiceUrlSource"))
			{
				_webServiceUrlSource=(EnsembleUrlSource)stream.GetValue("_webServiceUrlSource",typeof(EnsembleUrlSource));
				// The service URL is stored under the key "_webServiceUrl", not under the field
				// name; WriteToStream uses the same key.
				_serviceUrl=(VariableOrValueDataType)stream.GetValue("_webServiceUrl",typeof(VariableOrValueDataType));
			}		

		}

		public override void WriteToStream(ObjectWriteStream stream)
		{
			// Writes every setting unconditionally, so a stream written here passes all three
			// ContainsValue checks in ReadFromStream and restores every field.
			base.WriteToStream(stream);
			stream.AddValue("_Timeout",_Timeout);
			stream.AddValue("_UseProxyBool",_UseProxyBool);
			stream.AddValue("_ProxyServer",_ProxyServer);
			stream.AddValue("_ProxyPort",_ProxyPort);
			stream.AddValue("_UseBasicAuthentication",_UseBasicAuthentication);
			stream.AddValue("_Auth_UserName",_Auth_UserName);
			stream.AddValue("_Auth_Password",_Auth_Password);
			stream.AddValue("_sessionIDSource",_sessionIDSource);
			stream.AddValue("_sessionID",_sessionID);
			stream.AddValue("_loginEmail",_loginEmail);
			stream.AddValue("_loginPassword",_loginPassword);
			stream.AddValue("_outputSession",_outputSession);
			stream.AddValue("_outputSessionVariableName",_outputSessionVariableName);

			stream.AddValue("_webServiceUrlSource",_webServiceUrlSource);
			stream.AddValue("_webServiceUrl",_serviceUrl);
		}
	}
}
