/*
 * Describes one method of a SOAP web service proxy: its name, message name, parameter and return
 * type definitions and SOAP header names, optionally tied to the reflected MethodInfo, the
 * WebserviceParser that produced it and its proxy definition. Identity comes from the text built
 * by GetSignature, which Equals and GetHashCode share. With a parser and a MethodInfo,
 * GetArgumentsDataType compiles a class whose properties mirror the method's parameters, and
 * Invoke calls the method on a new proxy instance. ReadFromStream and WriteToStream persist only
 * the descriptive fields.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Net;
using System.Reflection;
using System.Web.Services.Protocols;
using Microsoft.CSharp;

namespace JalteZa.Framework
{
    [Serializable()]
    public class WebServiceMethodInfo: IStorable	
	{
		protected string _messagename;
		protected TypeInstanceDefinition[] _params;
		protected TypeInstanceDefinition _returntype;
		protected string _name;
		protected string[] _soapheaders;
        protected MethodInfo _methodInfo;
        /// <summary>
        /// Excluded from binary serialization, so a deserialized instance has a null parser and
        /// GetArgumentsDataType throws for it.
        /// </summary>
        [NonSerialized]
        protected WebserviceParser _parser = null;
		protected string _complexTypeName=null;
		protected WebserviceProxyDefinition _proxydef;
		public string MessageName { get { return _messagename; } }
		public string Name { get { return _name; } }
		public TypeInstanceDefinition[] Params { get { return _params; } }
		public TypeInstanceDefinition ReturnType { get { return _returntype; } }
		public string[] SoapHeaders { get { return _soapheaders; } }
		public MethodInfo MethodInfo { get { return _methodInfo; } }
        /// <summary>
        /// True only when the return type name is exactly the full name of XmlNode or DataSet; any
        /// other type name, including a subclass, gives false.
        /// </summary>
        public bool ReturnsComplexType { get { return ReturnType.TypeName == typeof(System.Xml.XmlNode).FullName || ReturnType.TypeName == typeof(System.Data.DataSet).FullName; } }
        public string ComplexTypeName { get { return _complexTypeName; } set { _complexTypeName = value; } }
        public WebserviceProxyDefinition ProxyDefinition { get { return _proxydef; } }

        /// <summary>
        /// used for deserialization
        /// </summary>
        public WebServiceMethodInfo()
        {
        }

        /// <summary>
        /// Builds an offline description with no SOAP headers and a null MethodInfo, parser and
        /// proxy definition, so GetArgumentsDataType throws ArgumentException for it.
        /// </summary>
        public WebServiceMethodInfo(string Name, TypeInstanceDefinition[] Params, TypeInstanceDefinition ReturnType, string MessageName)
            : this(Name, Params, ReturnType, MessageName, new string[] { }, null, null, null)
		{
		}

		public WebServiceMethodInfo(string Name, TypeInstanceDefinition[] Params, TypeInstanceDefinition ReturnType, string MessageName, string[] SoapHeaders, System.Reflection.MethodInfo MethodInfo, WebserviceParser Parser, WebserviceProxyDefinition ProxyDefinition)
		{
			_name=Name;
			_params = Params;
			_returntype = ReturnType;
			_messagename = MessageName;
			_soapheaders = SoapHeaders;
			_methodInfo = MethodInfo;
			_parser=Parser;
			_proxydef=ProxyDefinition;
		}

		public string GetSignature()
		{
			// For return type string, name Echo and parameters int x and bool y this yields
			// "string Echo(int x,bool y)"; the loop writes all but the last parameter with a
			// trailing comma and the last one without, so zero parameters give "string Echo()".
			string result = ReturnType.TypeDef.TypeName + " " + Name + "(";
			for (int i=0;i < Params.Length-1;i++)
				result+=Params[i].TypeDef.TypeName + " " + Params[i].Name + ",";
			if (Params.Length > 0)
				result+=Params[Params.Length-1].TypeDef.TypeName + " " + Params[Params.Length-1].Name;
			result+=")";
			return result;
		}

		public override string ToString()
		{
			return Name;
		}

		/// <summary>
		/// Returns false for any other type, including null, because "is" is
		/// false for null.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj is WebServiceMethodInfo)
			{
				// Two instances are equal when their signatures match, even if their message
				// names, SOAP headers or MethodInfo differ.
				return (obj as WebServiceMethodInfo).GetSignature() == GetSignature();
			}
			else
				return false;
		}

		public override int GetHashCode()
		{
			// Hashes the same signature that Equals compares, so equal instances produce equal
			// hash codes.
			return GetSignature().GetHashCode();
		}
		
		public System.Type GetArgumentsDataType()
		{
            if (_parser == null)
                throw new ArgumentException("_parser is null. Cannot get arguments datatype for an offline method.");

			// Type declarations from the parser's generated proxy code are copied into the same
			// compile unit further down.
			CodeTypeDeclarationCollection proxytypes = _parser.ProxyGen.ProxyTypes;

            // Create a compiler parameters object
            System.CodeDom.Compiler.CompilerParameters compilerParams = new System.CodeDom.Compiler.CompilerParameters(
                new string[]{"mscorlib.dll"});

            // up all properties and build field declarations and property declarations. Then
            // compile as assembly
            CodeCompileUnit parserCompileUnit = new CodeCompileUnit();
            CodeNamespace parserNamespace = new CodeNamespace("dynNamespace");
            parserNamespace.Imports.Add(new CodeNamespaceImport("System"));
			parserCompileUnit.Namespaces.Add(parserNamespace);
            // Class _dynType gets one backing field and one public property per parameter of
            // MethodInfo, so MethodInfo must be set as well as the parser.
            CodeTypeDeclaration parserDeclaration = new CodeTypeDeclaration("_dynType");
            parserDeclaration.Attributes = MemberAttributes.Public;

            // Now we will create a class with properties set to the parameters
            foreach (ParameterInfo param in MethodInfo.GetParameters())
            {
                // For a parameter named count this adds field _count and property param_count,
                // whose DisplayName attribute carries the plain name count.
                parserDeclaration.Members.Add(new CodeMemberField(param.ParameterType, "_" + param.Name));

                CodeMemberProperty paramProp = new CodeMemberProperty();
                paramProp.CustomAttributes.Add(new CodeAttributeDeclaration(new CodeTypeReference(typeof(DisplayNameAttribute)), new CodeAttributeArgument(new CodePrimitiveExpression(param.Name))));
                paramProp.Attributes = MemberAttributes.Public | MemberAttributes.Final;
                paramProp.Name = "param_" + param.Name;
                paramProp.Type = new CodeTypeReference(param.ParameterType);
                CodeFieldReferenceExpression fieldRef = new CodeFieldReferenceExpression(new CodeThisReferenceExpression(), "_" + param.Name);
                paramProp.GetStatements.Add(new CodeMethodReturnStatement(fieldRef));
                paramProp.SetStatements.Add(new CodeAssignStatement(fieldRef, new CodePropertySetValueReferenceExpression()));
                parserDeclaration.Members.Add(paramProp);
            }

            parserNamespace.Types.Add(parserDeclaration);

            // Copy the types to the temporary assembly
            foreach (CodeTypeDeclaration proxyType in proxytypes)
            {
                // isProxyType stays true for every declaration whose listed base types do not
                // include SoapHttpClientProtocol, so data types are copied and the client class is
                // left out; the check compares the base type name text exactly.
                bool isProxyType = true;
                foreach (CodeTypeReference baseType in proxyType.BaseTypes)
                {
                    if (baseType.BaseType == "System.Web.Services.Protocols.SoapHttpClientProtocol")
                    {
                        isProxyType = false;
                        break;
                    }
                }

                if (isProxyType)
                    parserNamespace.Types.Add(proxyType);
            }

            // Compile the assembly with the appropriate references
            CSharpCodeProvider provider = new CSharpCodeProvider();

            compilerParams.GenerateExecutable = false;
            compilerParams.GenerateInMemory = true;
            compilerParams.ReferencedAssemblies.Add("System.dll");
            compilerParams.ReferencedAssemblies.Add("System.Xml.dll");
            compilerParams.ReferencedAssemblies.Add("System.Data.dll");
            compilerParams.ReferencedAssemblies.Add("System.Web.dll");
            compilerParams.ReferencedAssemblies.Add("System.Web.Services.dll");

            // Compiled in memory with the framework references listed above; the caller receives
            // the first type that GetTypes reports for the compiled assembly.
            CompilerResults compilerResults =
                provider.CompileAssemblyFromDom(compilerParams, new CodeCompileUnit[] { parserCompileUnit });

            // Return the type of the compiled class
            return compilerResults.CompiledAssembly.GetTypes()[0];
		}

        public object Invoke(object[] args, ICredentials credentials)
        {
            // Each call creates a new proxy object from the method's declaring type through its
            // parameterless constructor, and the cast requires that type to derive from
            // HttpWebClientProtocol; credentials are not kept between calls.
            object webProxy = Activator.CreateInstance(MethodInfo.DeclaringType);
            ((HttpWebClientProtocol)webProxy).Credentials = credentials;
            return MethodInfo.Invoke(webProxy, args);
        }

        public object Invoke(object[] args)
        {
            // Passes null credentials to the proxy.
            return Invoke(args, null);
        }

		#region ------------------------------------- Streaming Methods -------------------------------------
        public void ReadFromStream(ObjectReadStream stream)
		{
			// Each field is overwritten only if its key is present, so a missing key leaves the
			// current value; MethodInfo, parser and proxy definition are never read back.
			if (stream.ContainsValue("_messagename")) _messagename = stream.GetString("_messagename");
			if (stream.ContainsValue("_name")) _name = stream.GetString("_name");
			if (stream.ContainsValue("_params")) _params = (TypeInstanceDefinition[])stream.GetValue("_params",typeof(TypeInstanceDefinition[])); 
			if (stream.ContainsValue("_returntype")) _returntype = (TypeInstanceDefinition)stream.GetValue("_returntype",typeof(TypeInstanceDefinition)); 
			if (stream.ContainsValue("_soapheaders")) _soapheaders = (string[])stream.GetValue("_soapheaders",typeof(string[]));
			if (stream.ContainsValue("_complexTypeName")) _complexTypeName = stream.GetString("_complexTypeName");
		}

        public void WriteToStream(ObjectWriteStream stream)
        {
	        // Key names must match those ReadFromStream looks for, and the same six fields are
	        // written.
	        stream.AddValue("_messagename",_messagename);
            stream.AddValue("_name", _name);
            stream.AddValue("_params", _params);
	        stream.AddValue("_returntype", _returntype);
	        stream.AddValue("_soapheaders", _soapheaders);
	        stream.AddValue("_complexTypeName", _complexTypeName);
        }
		#endregion
    }
}
