using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.IO;
using System.Net;
using System.Reflection;
using System.Security.Policy;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml;
using JalteZa.Framework.Translation;
using Microsoft.CSharp;

namespace JalteZa.Framework
{
	/// <summary>
	/// Dynamic proxies are used for dynamically calling a series of WebMethods. The SOAP description file is used
	/// to construct the proxy class at runtime. Remote methods may be called as if they were locally defined once
	/// they are registered with the proxy.
	/// </summary>
	public class DynamicProxy
	{
		/// <summary>
		/// URL to remote web service
		/// </summary>
		public string Url = string.Empty;
		/// <summary>
		/// Remote service name (filled if 'automatically' discovered)
		/// </summary>
		public string ServiceName = string.Empty;
		/// <summary>
		/// Remote service namespace (filled if 'automatically' discovered)
		/// </summary>
		public string ServiceNamespace = string.Empty;
		/// <summary>
		/// Type of authentication to use when attempting to invoke the remote web service
		/// </summary>
        public bool BasicAuthentication = false;
        /// <summary>
        /// Optional: Domain to use when authenticating on remote server with basic authentication
        /// </summary>
        public string Domain = String.Empty;
        /// <summary>
        /// Optional: UserName to use when authenticating on remote server with basic authentication
        /// </summary>
		public string UserName = String.Empty;
        /// <summary>
        /// Optional: Password to use when authenticating on remote server with basic authentication
        /// </summary>
        public string Password = String.Empty;
		/// <summary>
		/// Set to true automatically when non-null Credentials are assigned.
		/// </summary>
		private bool useCredentials = false;
		/// <summary>
		/// Returns true if Credentials is not null
		/// </summary>
		public bool UseCredentials
		{
			get { return useCredentials; }
			set { useCredentials = value; }
		}
        /// <summary>
        /// Credentials assigned to the web proxy object used to communicate with the webservice. This is generally
        /// only set by external security framework elements.
        /// </summary>
        private ICredentials credentials;
        /// <summary>
        /// Credentials assigned to the web proxy object used to communicate with the webservice. This is generally
        /// only set by external security framework elements.
        /// </summary>
        public ICredentials Credentials 
        { 
            get { return credentials; } 
            set 
            {
                // A non-null value switches on both flags. Assigning null leaves them as they
                // were.
                if (value != null)
                {
                    useCredentials = true;
                    BasicAuthentication = true;
                }
                credentials = value;
            } 
        }
		/// <summary>
		/// Gets the array of DynamicWebMethods that have already been added to this web service 
		/// </summary>
		public DynamicWebMethod[] WebMethods {get{return webMethods;}}
		/// <summary>
		/// Array of WebMethods that are added once AddMethod is called.
		/// </summary>
		private DynamicWebMethod[] webMethods=null;

		/// <summary>
		/// Constructor
		/// </summary>
		public DynamicProxy(){}
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="Url">URL to remote web service</param>
		public DynamicProxy(string Url)
		{
			this.Url = Url;
		}
		
		/// <summary>
		/// Opens a WebMethods SOAP description to read the service name, and service namespace.
		/// </summary>
		private void GetServiceDescription()
		{
			if (ServiceName == String.Empty || ServiceNamespace == String.Empty)
			{
				XmlDocument soapDescription = new XmlDocument();
				XmlReaderSettings readerSettings = new XmlReaderSettings();
				// DTDs in the fetched description are ignored rather than processed.
				readerSettings.DtdProcessing = DtdProcessing.Ignore;
				MemoryStream descriptionStream = new MemoryStream();
				if (BasicAuthentication == true )
				{
					HttpWebRequest request;
					HttpWebResponse response;

					request = (HttpWebRequest)WebRequest.Create(Url+"?WSDL");
                    // Explicit Credentials override the user name, password and domain when both
                    // are present.
                    if (BasicAuthentication && !useCredentials)
                    {
                        request.Credentials = new System.Net.NetworkCredential(UserName, Password, Domain);
                    }
                    if (useCredentials)
                    {
                        request.Credentials = this.Credentials;
                    }
					using (response = (HttpWebResponse)request.GetResponse())
					
					using (XmlReader reader = XmlReader.Create(response.GetResponseStream(), readerSettings))
						soapDescription.Load(reader);
				}
				else
					using (XmlReader reader = XmlReader.Create(this.Url + "?WSDL", readerSettings))
						soapDescription.Load(reader);

                // The loaded document is written to memory and reread, because
                // ServiceDescription.Read needs a stream.
                soapDescription.Save(descriptionStream);
				descriptionStream.Seek(0,SeekOrigin.Begin);
				ServiceDescription sd = ServiceDescription.Read(descriptionStream);
                descriptionStream.Close();
				ServiceName = sd.Services[0].Name;
				ServiceNamespace = sd.TargetNamespace;
			}
		}
	
		/// <summary>
		/// Adds a WebMethod to the proxy manually. This will only succeed, however, if the given WebMethods'
		/// MethodName, ReturnType and parameterlist all currently exist on the remote web service. The
		/// InvokeMethods must match all the parameters passed to the underlying webservice, they will not invoke or properly
		/// serialize objects that don't match the parameter list for the given method.
		/// </summary>
		/// <param name="WebMethod">The WebMethod to add to the proxy</param>
		public void AddMethod(DynamicWebMethod WebMethod)
		{
			GetServiceDescription();
			WebMethod.ServiceName = ServiceName;
			WebMethod.ServiceNamespace = ServiceNamespace;
			WebMethod.Url = Url;
			WebMethod.BasicAuthentication = BasicAuthentication;
            if (useCredentials)
            {
                WebMethod.Credentials = credentials;
            }
            else
            {
                WebMethod.UserName = UserName;
                WebMethod.Password = Password;
                WebMethod.Domain = Domain;
            }
			if (webMethods == null)
			{
				webMethods = new DynamicWebMethod[]{WebMethod};
			}
			else
			{
				DynamicWebMethod[] temp = new DynamicWebMethod[webMethods.Length+1];           
				Array.Copy(webMethods,temp, webMethods.Length);
				temp[temp.Length-1] = WebMethod;
				webMethods  = temp;
			}
		}

		/// <summary>
		/// Finds a DynamicWebMethod in the WebMethod collection. Called from InvokeMethod during a method invocation.
		/// </summary>
        private DynamicWebMethod FindMethod(string MethodName, object[] parameters)
        {
            for (int i = 0; i < this.webMethods.Length; i++)
            {
                if (webMethods[i].MethodName == MethodName)
                {
                    if (parameters != null && parameters.Length != 0)
                    {
                        if (webMethods[i].Parameters != null)
                        {
                            if (parameters.Length == webMethods[i].Parameters.Length)
                            {
                                int c = 0;
                                for (c = 0; c < parameters.Length; c++)
                                {
                                    if (parameters[c] != null)
                                    {
                                        if (webMethods[i].Parameters[c].ParameterType.IsAssignableFrom(parameters[c].GetType()) == false)
                                            throw new Exception(Translate.This("was expecting parm of type") + " " + webMethods[i].Parameters[c].ParameterType.FullName + "(" + webMethods[i].Parameters[c].ParameterType.Assembly.Location + ") " + Translate.This("but got") + " " + parameters[c].GetType().FullName + "(" + parameters[c].GetType().Assembly.Location + ")");
                                    }
                                }
                                if (c == parameters.Length)
                                {
                                    return webMethods[i];
                                }
                            }
                        }
                    }
                    else if (webMethods[i].Parameters == null)
                    {
                        return webMethods[i];
                    }
                }
            }
            return null;
        }
    
		/// <summary>
		/// Called once the DynamicWebMethods have been defined with THIS proxy, this method will allow you to invoke the
		/// given WebMethod. 
		/// </summary>
		/// <param name="MethodName">Name of method to invoke</param>
		/// <param name="parameters">Parameter array that will be given to web method</param>
		/// <returns>The object returned from the remote webservice</returns>
		public object InvokeMethod(string MethodName,object[] parameters)
		{
			DynamicWebMethod dwm = FindMethod(MethodName,parameters);

			if (dwm == null)
				throw new ArgumentException(string.Format(Translate.This("Cannot InvokeMethod({0},{1}) - {0} method not found"),MethodName,parameters));
			
			object o=null;
			try
			{
				o = dwm.Invoke(parameters);
			}
			catch (Exception ex)
			{
				// The inner exception is passed on when present, so callers see the remote failure
				// rather than the reflection wrapper.
				if (ex.InnerException != null)
					throw new Exception(Translate.This("exception invoking method"), ex.InnerException);
				else
					throw new Exception(Translate.This("exception invoking method"), ex);
			}
			return o;
		}
	}
}
