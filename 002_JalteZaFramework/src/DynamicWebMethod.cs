using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml;
using JalteZa.Framework.Translation;
using Microsoft.CSharp;

namespace JalteZa.Framework
{
	/// <summary>
	/// DynamicWebMetohds allow you to dynamically call any SOAP webservice 
	/// </summary>
	public class DynamicParameter
	{
		/// <summary>
		/// Name of parameter you will pass using your DynamicWebMethod
		/// </summary>
		public string ParameterName=String.Empty;
		/// <summary>
		/// Type of parameter you will pass using your DynamicWebMethod
		/// </summary>
		public Type ParameterType=null;
		/// <summary>
		/// Constructor
		/// </summary>
		public DynamicParameter(){}
		/// <summary>
		/// Constructor - creates a new parameter with the specified parameters
		/// </summary>
	    /// <param name="ParameterName">Name of parameter to add</param>
		/// <param name="ParameterType">Type of parameter to add</param>
		public DynamicParameter(string ParameterName,Type ParameterType)
		{
			this.ParameterName = ParameterName;
			this.ParameterType = ParameterType;
		}
	}

	/// <summary>
	/// WebServices are built up of one or more 'WebMethods'. DynamicWebMethod provide enough infomation
	/// to build a dynamic web service 
	/// </summary>
	public class DynamicWebMethod
	{
		private DynamicParameter[] parameters=null;
		private object serviceInstance=null;
		/// <summary>
		/// Shared by all instances and keyed by the full generated source text, so identical
		/// definitions map to the same entry.
		/// </summary>
		private static Hashtable codeCache= new Hashtable();
		private static Log log = new Log("JalteZa.Utilities.Webservice");
		private Type ServiceType=null;

		/// <summary>
		/// Once the method is invoked an object is instantiated and is available in this property
		/// </summary>
		public object ServiceInstance
		{get{return serviceInstance;}}

		/// <summary>
		/// The hashtable of the other assemblies needed for this web service class to operate
		/// </summary>
		private Hashtable refAssemblies = new Hashtable();

		/// <summary>
		/// Name of method on service
		/// </summary>
		public string MethodName = string.Empty;
		/// <summary>
		/// Expected return type of method on service
		/// </summary>
		public Type ReturnType = null;
		/// <summary>
		/// Name of service that we are calling
		/// </summary>
		public string ServiceName = string.Empty;
		/// <summary>
		/// Namespace of service we are calling
		/// </summary>
		public string ServiceNamespace = string.Empty;
		/// <summary>
		/// URL of service we are calling
		/// </summary>
		public string Url = string.Empty;
        /// <summary>
        /// Type of authentication
        /// </summary>
        public bool BasicAuthentication =  false;
        /// <summary>
        /// Optional: Domain for an IIS basic authentication
        /// </summary>
        public string Domain = String.Empty;
        /// <summary>
		/// Optional: UserName for an IIS basic authentication
		/// </summary>
		public string UserName = String.Empty;
        /// <summary>
        /// Optional: Password for an IIS basic authentication
        /// </summary>
        public string Password = String.Empty;
        /// <summary>
        /// Credentials assigned to the web proxy object used to communicate with the webservice. This is generally
        /// only set by external security framework elements.
        /// </summary>
        private ICredentials credentials;
        /// <summary>
        /// Credentials assigned to the web proxy object used to communicate with the webservice. This is generally
        /// only set by external security framework elements.
        /// </summary>
        public System.Net.ICredentials Credentials { get { return credentials; } set { credentials = value; } }
		/// <summary>
		/// Parameters used to invoke method
		/// </summary>
		public DynamicParameter[] Parameters {get{return parameters;}}
		/// <summary>
		/// Constructor
		/// </summary>
		public DynamicWebMethod(){}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="MethodName">Name of method to create</param>
		public DynamicWebMethod(string MethodName)
		{
			this.MethodName = MethodName;
		}

		/// <summary>
		/// Private utility function.
		/// </summary>
		private void CheckType(Type t)
		{
			// Add the assembly of the current type to the assembly list.
			if (t != typeof(object))
			{
				string assemblyLocation = "";
                assemblyLocation = t.Assembly.Location;
                if (!refAssemblies.ContainsKey(assemblyLocation))
                {
                    refAssemblies.Add(assemblyLocation, t.Assembly);
                }

				// If the current type is an array, then we need to check each item in the array.
				if (t.IsArray)
				{
					Type et = t.GetElementType();
					if (et != null) 
						// Recursive call to check the current type of the array.
						CheckType(et);
				}
				else
				{
					// Otherwise, check the base type
					Type bt = t.BaseType;
					if (bt != null)
						CheckType(bt);
				
					// or the interfaces for this type.
					Type[] int_types = t.GetInterfaces();
					foreach (Type it in int_types)
					{
						CheckType(it);
					}
				}
			}
		}

		/// <summary>
		/// Create a compiled web method based on this web method's definition
		/// </summary>
		public void CreateDynamicProxy()
		{
            log.LogDebug(null,"DEBUGONLY: creating dyn proxy... " + this.MethodName + " " + this.Url);
			// Both values go into the generated attribute and class name, so generation stops
			// before any source is built.
			if (ServiceName == String.Empty || ServiceNamespace == String.Empty)
				throw new ArgumentException(string.Format(Translate.This("Cannot create DynamicProxy for \"{0}\" WebMethod - ServiceName or ServiceNamespace is empty"),MethodName));
			// These names are spliced into the source unescaped, so they must be valid C#
			// identifiers to keep the generated code's structure intact.
			CheckIdentifier(ServiceName);
			CheckIdentifier(MethodName);
			StringBuilder SB = new StringBuilder();
			SB.Append("using System.Diagnostics;");
			SB.Append(Environment.NewLine);
			SB.Append("using System.Xml.Serialization;");
			SB.Append(Environment.NewLine);
			SB.Append("using System;");
			SB.Append(Environment.NewLine);
			SB.Append("using System.Web.Services.Protocols;");
			SB.Append(Environment.NewLine);
			SB.Append("using System.ComponentModel;");
			SB.Append(Environment.NewLine);
			SB.Append("using System.Web.Services;");
			SB.Append(Environment.NewLine);
			SB.Append("[System.Diagnostics.DebuggerStepThroughAttribute()]");
			SB.Append(Environment.NewLine);
			SB.Append("[System.ComponentModel.DesignerCategoryAttribute(\"code\")]");
			SB.Append(Environment.NewLine);
			// String values pass through ToLiteral, so quotes and backslashes in them are escaped.
			SB.Append(string.Format("[System.Web.Services.WebServiceBindingAttribute(Name={0}, Namespace={1})]",ToLiteral(ServiceName + "Soap"),ToLiteral(ServiceNamespace)));
			SB.Append(Environment.NewLine);
			SB.Append("public class " + ServiceName + " : System.Web.Services.Protocols.SoapHttpClientProtocol {");
			SB.Append(Environment.NewLine);
			SB.Append("public " + ServiceName + "() {");
			SB.Append(Environment.NewLine);
			SB.Append(string.Format("this.Url = {0};\n",ToLiteral(Url)));
			SB.Append(Environment.NewLine);
            // A timeout of -1 means the call waits without limit.
            SB.Append("this.Timeout=-1;\n");
            SB.Append(Environment.NewLine);
			SB.Append("}");
			SB.Append(Environment.NewLine);

            // Every request uses HTTP/1.0 without keep-alive and a new GUID connection group, so
            // no pooled connection is reused between calls. A non-HTTP request throws.
            SB.Append("protected override System.Net.WebRequest GetWebRequest(System.Uri uri) {");  // override the web request http header
            SB.Append("  System.Net.WebRequest result = base.GetWebRequest(uri);");
            SB.Append("  System.Net.HttpWebRequest httpResult = result as System.Net.HttpWebRequest;");
            SB.Append("  if (httpResult != null) { httpResult.KeepAlive = false; httpResult.ProtocolVersion=System.Net.HttpVersion.Version10; }");
            SB.Append("  else throw new Exception(\"Not an http request\");");
            SB.Append("  result.ConnectionGroupName = Guid.NewGuid().ToString();");
            SB.Append("  return result;");
            SB.Append("}");

			SB.Append(string.Format("[System.Web.Services.Protocols.SoapDocumentMethodAttribute({1}, RequestNamespace={0}, ResponseNamespace={0}, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]",ToLiteral(ServiceNamespace),ToLiteral(ServiceNamespace + (ServiceNamespace.EndsWith("/")?"":"/") + MethodName)));
			SB.Append(Environment.NewLine);
			string parms = "";
			string parmcalls = "";
			if (Parameters != null)
			{
				// For parameters a:int and b:string this builds "int a,string b" for the signature
				// and "a,b" for the argument list.
				for(int i=0;i!=Parameters.Length;i++)
				{
					CheckIdentifier(Parameters[i].ParameterName);
					// get the assembly of this parameter type, check to see if we've already added it to the 'referenced assemblies'.
					// if not, add it.
					string assemblyLocation = Parameters[i].ParameterType.Assembly.Location;
					if(!refAssemblies.Contains(assemblyLocation))
					{
						refAssemblies.Add(assemblyLocation, Parameters[i].ParameterType.Assembly);
						CheckType(Parameters[i].ParameterType);
					}
			
					if (i != Parameters.Length-1)
					{
						parms+=string.Format("{1} {0},",Parameters[i].ParameterName,GetTypeName(Parameters[i].ParameterType));
						parmcalls+=string.Format("{0},",Parameters[i].ParameterName);
					}
					else 
					{
						parms+=string.Format("{1} {0}",Parameters[i].ParameterName,GetTypeName(Parameters[i].ParameterType));
						parmcalls+=string.Format("{0}",Parameters[i].ParameterName);
					}
				}
			}

			// Without a ReturnType the generated method is void and returns nothing.
			string returnType = "void ";
			if (ReturnType != null)
			{
				returnType = GetTypeName(ReturnType);
			}

            SB.Append("public "+returnType+" "+MethodName+"("+parms+") {");
			SB.Append(Environment.NewLine);
			SB.Append("object[] results=this.Invoke("+ToLiteral(MethodName)+",new object[]{"+parmcalls+"});");
			SB.Append(Environment.NewLine);
			if (ReturnType != null)
			{
				// The first element of the SOAP result is cast to the declared return type. A
				// mismatch throws at call time.
				SB.Append(string.Format("return (({0})(results[0]));",returnType));
				SB.Append(Environment.NewLine);
			}
			SB.Append("}");
			SB.Append(Environment.NewLine);
			SB.Append("}");

			CSharpCodeProvider cscp = new CSharpCodeProvider();
			CompilerParameters cp = new CompilerParameters();

			cp.ReferencedAssemblies.Add("System.dll");
			cp.ReferencedAssemblies.Add("System.Xml.dll");
			cp.ReferencedAssemblies.Add("System.Web.Services.dll");

			// generate the code in memory.
			cp.GenerateInMemory = true;
			
			if (ReturnType != null)
				CheckType(ReturnType);

			foreach (Assembly a in refAssemblies.Values)
			{
				AssemblyName an = a.GetName();
				// for some BS, System.dll, System.Xml.dll and System.Web.Services.dll won't compile if
				// they are added as a "reference assembly". We have to specify them as references, ie
				// things that came with the .NET framework and should always be in the fusion cache.
				if (an != null && 
					a.GlobalAssemblyCache && 
					(an.Name == "System" || an.Name == "System.Xml" || an.Name == "System.Web.Services"))
				{
					continue;
				}

				// don't follow a blanket path because of ldap dll's which ship with netscape but might be
				// referenced by software by any number of vendors. LDAP.dll might be referenced by 
				// Lotus Notes but installed in a directory where other copies were being used by other programs
				// already loaded into memory paying attention to version numbers leading to confusion. This is
				// important outside of ldap scenarios where file version numbers matter as well
				if (System.IO.File.Exists(a.Location))
					cp.ReferencedAssemblies.Add(a.Location);
			}
			// This library's own assembly is referenced so that its types resolve in the generated
			// code.
			cp.ReferencedAssemblies.Add(Assembly.GetExecutingAssembly().Location);

			if (codeCache[SB.ToString()] != null)
			{
				ServiceType = (Type)codeCache[SB.ToString()];
				serviceInstance = ServiceType.GetConstructor(new Type[]{}).Invoke(null);
			}
			else
			{
				CompilerResults cr = cscp.CompileAssemblyFromSource(cp,SB.ToString());

				if (cr.Errors.HasErrors)
				{
                    if (log.IsInfoEnabled)
                        log.LogInfo(this, SB.ToString());
					throw new Exception(cr.Errors[0].ErrorText);
				}
			
				// The generated class sits in the global namespace, so the bare ServiceName finds
				// it.
				ServiceType = cr.CompiledAssembly.GetType(ServiceName);
				lock (codeCache)
				{
					codeCache[SB.ToString()] = ServiceType;
				}
				ConstructorInfo ci = ServiceType.GetConstructor(new Type[]{});
				serviceInstance=ci.Invoke(null);
			}
		}

		/// <summary>
		/// Returns the type of the class instance
		/// </summary>
		/// <param name="type">Instance of the type for which the name is to be returned</param>
		/// <returns>The typename as a string</returns>
		private string GetTypeName(System.Type type)
		{
			System.CodeDom.CodeTypeReferenceExpression crx;
			CSharpCodeProvider cscp = new CSharpCodeProvider();

			crx = new System.CodeDom.CodeTypeReferenceExpression(type);
			System.IO.StringWriter sw = new System.IO.StringWriter();
			cscp.GenerateCodeFromExpression(crx, sw, null);
			return sw.ToString();
		}

		/// <summary>
		/// Returns the C# string literal for the given value
		/// </summary>
		private static string ToLiteral(string value)
		{
			CSharpCodeProvider cscp = new CSharpCodeProvider();
			System.IO.StringWriter sw = new System.IO.StringWriter();
			cscp.GenerateCodeFromExpression(new CodePrimitiveExpression(value), sw, null);
			return sw.ToString();
		}

		/// <summary>
		/// Ensures the given name can be used as a C# identifier
		/// </summary>
		private static void CheckIdentifier(string name)
		{
			CSharpCodeProvider cscp = new CSharpCodeProvider();
			if (name == null || !cscp.IsValidIdentifier(name))
				throw new ArgumentException(string.Format(Translate.This("\"{0}\" is not a valid identifier"), name));
		}
	
		/// <summary>
		/// Invokes the method on the remote service. You will need to have a MethodName and parameters
		/// set for this to actually work.
		/// </summary>
		public object Invoke(object[] parameters)
		{
			// Double-checked lock on this instance, so concurrent first calls build the proxy
			// once.
			if (ServiceInstance == null)
			{
				lock (this)
				{
					if (ServiceInstance == null)
					{
						CreateDynamicProxy();
					}
				}
			}

            // Credentials are only filled in when the proxy has none yet. Explicit Credentials win
            // over UserName, Password and Domain.
            if (BasicAuthentication)
            {
                System.Reflection.PropertyInfo authPI = this.ServiceType.GetProperty("Credentials");
                log.LogDebug(this, "Check to see if the credentials have already been set on this web service through a security provider.");
                object creds = authPI.GetValue(this.ServiceInstance, null);
                if (creds == null)
                {
                    log.LogDebug(this, "Credentials have not been set, so creating a network credential from the username, password and domain on this web method.");
                    if (this.credentials == null)
                        authPI.SetValue(ServiceInstance, new System.Net.NetworkCredential(UserName, Password, Domain), null);
                    else
                        authPI.SetValue(ServiceInstance, this.credentials, null);
                }
            }
			// Exceptions thrown by the remote call arrive wrapped in TargetInvocationException.
			// DynamicProxy.InvokeMethod unwraps them.
			object results = ServiceType.InvokeMember(MethodName, 
												BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance,
												null,
												ServiceInstance,
												parameters);
			
			return results;
		
		}

		/// <summary>
		/// Add a parameter to the list of parameters that will be passed to the remote web method when executed
		/// AddParameter will keep DynamicParameter in the same order that you add them.
		/// </summary>
		/// <param name="ParameterName">Name of parameter to add</param>
		/// <param name="ParameterType">Type of parameter to add</param>
		public void AddParameter(string ParameterName,Type ParameterType)
		{
			AddParameter(new DynamicParameter(ParameterName,ParameterType));
		}
			
		/// <summary>
		/// Add a parameter to the list of parameters that will be passed to the remote web method when executed
		/// AddParameter will keep DynamicParameter in the same order that you add them.
		/// </summary>
		/// <param name="parameter">Parameter to add</param>
        public void AddParameter(DynamicParameter parameter)
        {
            // Order of addition is the order of the generated signature and of the argument array.
            // Each add copies the whole array.
            if (parameters == null)
            {
                parameters = new DynamicParameter[] { parameter } ; 
            }
            else
            {
                DynamicParameter[] newParameters = new DynamicParameter[parameters.Length + 1];           
                Array.Copy(parameters,newParameters, parameters.Length);
                newParameters[newParameters.Length - 1] = parameter;
                parameters  = newParameters;
            }
        }
	}
}
