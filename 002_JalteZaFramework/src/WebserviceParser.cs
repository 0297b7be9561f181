/*
 * Turns a WSDL document into a proxy assembly through WSDLProxyGen, then reflects over that
 * assembly to build a WebserviceProxyDefinition of the service's methods, parameters, return
 * types, public fields and the data types they use. Load must run before Parse. Load generates the
 * assembly, records the CodeDOM custom attributes of each generated type and member in a
 * hashtable, and splits the assembly's types into SOAP client types and data types. Parse walks
 * the first client type and then the data types, mapping each reflected type either to a
 * caller-supplied known type or to a new defined type that is added once.
 * WebserviceProxyDefinition keeps the results in lists paired with name-keyed dictionaries that
 * drop duplicates, and it can write itself to a stream and read itself back.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Net;

namespace JalteZa.Framework
{
    //This class takes a WSDL file, generate the proxy assembly and then parse it. 
    //To parse the definition type:  Parse() and will be created the 
    //WebserviceProxyDefinition with all the webservice methods, parameters and returns types
    public class WebserviceParser
    {
        /// <summary>
        /// Appended to the DefinedTypeName of every parsed type whose superclass is SoapHeader. For
        /// example, "Ns.AuthHeader" becomes "Ns.AuthHeaderHeaderStorage".
        /// </summary>
        public const string HeaderStorageSuffix = "HeaderStorage";
        //webservice proxy assembly
        Assembly thisWSDLOutputAssembly;
        //the IProxySoapHttpClientType is the webservice proxy type generated from the WSDL
        ArrayList thisSoapClientTypes;
        //here we'll collect all the user defined types
        ArrayList thisDataTypes;
        //the proxy generator class
        WSDLProxyGen _proxygen;
        //will keep a hash table with all the XMLAttributes to be restored later on the code genration
        Hashtable _attributes;

        /// <summary>
        /// When true, Load builds a NetworkCredential from Username, Password and Domain and passes
        /// it to the proxy generator. These values are read only inside Load, so set them before
        /// calling it.
        /// </summary>
        bool _useHttpAuthentication = false;
        public bool UseHttpAuthentication
        {
            get { return _useHttpAuthentication; }
            set { _useHttpAuthentication = value; }
        }
        string _username;
        public string Username
        {
            get { return _username; }
            set { _username = value; }
        }
        string _password;
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }
        string _domain;
        public string Domain
        {
            get { return _domain; }
            set { _domain = value; }
        }

        //read-only properties
        public Assembly CurrentAssembly { get { return thisWSDLOutputAssembly; } }
        /// <summary>
        /// Reads through ProxyGen, which Load creates, so this only has a value after Load.
        /// </summary>
        public string ServiceUrl { get { return ProxyGen.ServiceUrl; } }
        internal WSDLProxyGen ProxyGen { get { return _proxygen; } }

        /// <summary>
        /// Both type lists and the attribute hashtable start empty. The assembly stays null until
        /// Load sets it, and Parse checks for that.
        /// </summary>
        public WebserviceParser()
        {
            thisSoapClientTypes = new ArrayList();
            thisDataTypes = new ArrayList();
            thisWSDLOutputAssembly = null;

            _attributes = new Hashtable();
        }

        /// <summary>
        /// Each call creates a new generator for the given path and replaces any earlier assembly.
        /// The in-memory flag is passed unchanged to GenerateProxyAssembly.
        /// </summary>
        public void Load(string PathToSourceWSDL, bool generateProxyAssemblyInMemory)
        {
            _proxygen = new WSDLProxyGen(PathToSourceWSDL);
            if (UseHttpAuthentication)
            {
                thisWSDLOutputAssembly = _proxygen.GenerateProxyAssembly(generateProxyAssemblyInMemory, new NetworkCredential(_username, _password, _domain));
            }
            else
            {
                thisWSDLOutputAssembly = _proxygen.GenerateProxyAssembly(generateProxyAssemblyInMemory);
            }
            // Turning a null result into an ApplicationException lets the rest of the class assume
            // the assembly is set.
            if (thisWSDLOutputAssembly == null)
                throw new ApplicationException("Cannot generate Proxy Assembly");
            _attributes.Clear();
            // Keys are the CodeDOM declaration Name for a type and "Name.MemberName" for each
            // member. AddDefinedType looks these up with the reflected FullName, so a lookup
            // succeeds only when the declaration name equals that full name. Otherwise it throws
            // ArgumentException.
            foreach (CodeTypeDeclaration type in _proxygen.ProxyTypes)
            {
                // Indexer assignment overwrites an existing key, so a member name that repeats
                // within one type keeps only the last attribute collection.
                _attributes[type.Name] = type.CustomAttributes;
                foreach (CodeTypeMember member in type.Members)
                {
                    _attributes[type.Name + "." + member.Name ] = member.CustomAttributes;
                }
            }
            // thisSoapClientTypes and thisDataTypes are cleared here, so calling Load twice on
            // the same parser keeps only the types of the latest assembly.
            thisSoapClientTypes.Clear();
            thisDataTypes.Clear();
            // Runs after both lists are cleared, so they describe only the assembly produced by
            // this call.
            FindSoapClientsInWSDLAssembly();
        }

        /// <summary>
        /// Same as Load with generateProxyAssemblyInMemory set to true.
        /// </summary>
        public void Load(string PathToSourceWSDL)
        {
            Load(PathToSourceWSDL, true);
        }

        /// <summary>
        /// Keeps reflected parameter names unchanged, because the prefix flag is false.
        /// </summary>
        public WebserviceProxyDefinition Parse(Type[] KnownTypes)
        {
            return Parse(KnownTypes, false);
        }

        /// <summary>
        /// Builds a new definition on each call from the state left by Load. Any proxy-assembly
        /// type that TypeComparer finds equal to an entry in KnownTypes is replaced by that known
        /// type, and only its namespace is recorded. Every other proxy type becomes a defined type
        /// in the result.
        /// </summary>
        public WebserviceProxyDefinition Parse(Type[] KnownTypes, bool UsePrefixOnMethodArgs)
        {
            if (thisWSDLOutputAssembly == null)
                throw new ApplicationException("Load a WSDL definition before parsing.");
            //return object
            WebserviceProxyDefinition WebserviceProxyDef = new WebserviceProxyDefinition(this);

            //parse class name, properties and methods as defined on webservice proxy implementation
            if (thisSoapClientTypes.Count > 0)
            {
                // Only the first SOAP client type is parsed and named. If the assembly has none,
                // ProxyClassName stays null and WriteToStream later refuses the definition.
                ParseSoapClientType((Type)thisSoapClientTypes[0], WebserviceProxyDef, KnownTypes, UsePrefixOnMethodArgs);
                WebserviceProxyDef.SetProxyClassName(((Type)thisSoapClientTypes[0]).Name);
            }
            //parses all types found in proxy dllas their implementation
            foreach (Type datatype in thisDataTypes)
            {
                // The methods and fields parsed above may already have added many of these types.
                // The GetTypebyName check skips those, so their fields are not resolved a second
                // time.
                Type t = TypeMatchesKnownType(datatype, KnownTypes);
                if (t == null)
                {
                    if (WebserviceProxyDef.GetTypebyName(datatype.FullName) == null)
                        AddDefinedType(datatype, WebserviceProxyDef, KnownTypes);
                }
                else
                {
                    // A data type matched to a known type is not defined. Only its namespace is
                    // recorded, so code built from the definition can refer to the known type.
                    WebserviceProxyDef.AddNamespace(t.Namespace);
                }
            }

            //change the SoapHeader classes to remove it's contructor. This way we need no
            //to export the SoapHeader class with the dll
            foreach (ParserType t in WebserviceProxyDef.ProxyDefinedTypes)
            {
                // A SoapHeader-derived type becomes a plain class: its base is reset to Object,
                // its name gets HeaderStorageSuffix, and it gets a HeaderStorageAttribute with no
                // arguments.
                if ((t is ContainerType) && (((ContainerType)t).SuperClass.TypeName == "System.Web.Services.Protocols.SoapHeader"))
                {
                    ((ContainerType)t).SuperClass = NativeType.Object;
                    ((ContainerType)t).DefinedTypeName += HeaderStorageSuffix;

                    ((ContainerType)t).AddAttribute( typeof(HeaderStorageAttribute).FullName, new string[0] );
                    // Names are collected first and removed in a second loop. This way the
                    // enumeration of ContainedTypes finishes before any property is removed.
                    List<string> todelete = new List<string>();
                    //collect all the properties of type XmlAttribute to remove it
                    foreach (TypeInstanceDefinition d in ((ContainerType)t).ContainedTypes)
                    {
                        // Compares by full type name against System.Xml.XmlAttribute. Because
                        // TypeDef holds the element type, array fields of XmlAttribute match as
                        // well.
                        if (d.TypeDef.TypeName == typeof(XmlAttribute).FullName)
                            todelete.Add(d.Name);
                    }
                    //delete the properties
                    foreach (string s in todelete)
                    {
                        ((ContainerType)t).RemoveProperty(s);
                    }
                }
            }
            return WebserviceProxyDef;
        }

        //for a type that is an array of this type, this method will return the type 
        //that was used to declare the array
        private Type ExtractElementType(Type type)
        {
            // Recursively strips array and by-ref layers. For example, int[][] becomes int[] and
            // then int, and a ref Foo[] parameter type becomes Foo[] and then Foo.
            if (type.IsArray || type.IsByRef)
                return ExtractElementType(type.GetElementType());
            else
                return type;
        }

        /// <summary>
        /// Returns VoidType for void, a ReferencedType for a generic known type, and a NativeType
        /// for any other known type. It returns null for a proxy-assembly type with no known match,
        /// and callers treat null as "define it". TypeMatchesKnownType treats every type outside
        /// the proxy assembly as known, so string yields a NativeType and adds namespace "System".
        /// </summary>
        private ParserType CreateNotDefinedType(Type type, Type[] KnownTypes, WebserviceProxyDefinition proxy)
        {
            if (type == typeof(void))
            {//got a void
                return new VoidType();
            }
            else
            {
                Type t = TypeMatchesKnownType(type, KnownTypes);
                if (t != null)
                {//found a known type     
                    if (proxy != null)
                        proxy.AddNamespace(t.Namespace);
                    //check if is a generic type
                    if (t.IsGenericType)
                    {
                        ReferencedType refType = new ReferencedType();
                        // For List<Foo>, FullName is "System.Collections.Generic.List`1[[...]]".
                        // The text before the backtick is "System.Collections.Generic.List".
                        int i = t.FullName.IndexOf("`");
                        refType.Name = t.FullName.Substring(0, i);
                        //iterate the generic parameters and create the ReferencedTypeGenericArgument
                        foreach (Type argType in t.GetGenericArguments())
                        {
                            bool isArray = argType.IsArray;
                            // Each argument is stored by the simple Name of its element type plus
                            // an array flag. Foo[] becomes "Foo" with isArray true, and Foo[][] is
                            // also stored as "Foo" with isArray true.
                            refType.GenericArguments.Add(new ReferencedTypeGenericArgument(new ReferencedType(ExtractElementType(argType).Name), isArray));
                            // A generic argument from the proxy assembly with no known match is
                            // added as a defined type, so the name stored above can be resolved.
                            if (TypeMatchesKnownType( argType , KnownTypes) == null)
                            {
                                //generic types are not matching known types and have to be created
                                if (proxy.GetTypebyName(argType.FullName) == null)
                                {
                                    AddDefinedType(argType, proxy, KnownTypes);
                                }
                            }
                        }                      
                        return refType;
                    }
                    else
                    {
                        return new NativeType() { DataType = t };
                    }                  
                }
                else
                    return null; //will have to define these types
            }
        }

        /// <summary>
        /// Converts CodeDOM attribute declarations into a name plus the C# source text of each
        /// argument. A named argument gets a "Name=" prefix. For example, argument ElementName with
        /// the string value Item becomes ElementName="Item".
        /// </summary>
        private AttributeInstanceDefinition[] ParseAttributes(CodeAttributeDeclarationCollection attribs)
        {
            CodeDomProvider cprovider = new Microsoft.CSharp.CSharpCodeProvider();
            StringBuilder sb = new StringBuilder();
            StringWriter writer = new StringWriter(sb);

            AttributeInstanceDefinition[] result = new AttributeInstanceDefinition[attribs.Count];

            for (int i = 0; i < attribs.Count; i++)
            {
                string name = attribs[i].Name;
                string[] args = new string[attribs[i].Arguments.Count];
                for (int c = 0; c < attribs[i].Arguments.Count; c++)
                {
                    // The same StringBuilder backs the writer for every argument, so it is emptied
                    // before each expression is generated.
                    sb.Remove(0, sb.Length);
                    cprovider.GenerateCodeFromExpression(attribs[i].Arguments[c].Value, writer, null);
                    args[c] = sb.ToString();
                    if (attribs[i].Arguments[c].Name != null && attribs[i].Arguments[c].Name.Trim().Length > 0)
                        args[c] = args[c].Insert(0, attribs[i].Arguments[c].Name + "=");
                }
                result[i] = new AttributeInstanceDefinition(name, args);
            }
            return result;
        }

        /// <summary>
        /// Enums become DefinedEnumType entries holding only member names. Other types become
        /// ContainerType entries with a superclass and public fields. The type and each of its
        /// public declared instance fields must have an entry in the attribute hashtable, or
        /// ArgumentException is thrown.
        /// </summary>
        private ParserType AddDefinedType(Type type, WebserviceProxyDefinition WebserviceProxyDef, Type[] KnownTypes)
        {
            if (type.IsEnum)
            {
                DefinedEnumType definedType = new DefinedEnumType();
                definedType.EnumName = type.FullName;
                if (!_attributes.Contains(type.FullName))
                    throw new ArgumentException(string.Format( Translation.Translate.This("Invalid arguments in class {0}"), type.FullName));
                definedType.Attributes = ParseAttributes((CodeAttributeDeclarationCollection)_attributes[type.FullName]);

                // Only names are stored. Enum.GetNames returns them in order of their underlying
                // values, so explicit numeric values are not kept.
                foreach (string name in Enum.GetNames(type))
                {
                    definedType.AddEnumValue(new DefinedEnumValue(name));
                }
                WebserviceProxyDef.AddProxyDefinedType(definedType);
                return definedType;
            }
            else
            {
                ContainerType definedType = new ContainerType();
                definedType.DefinedTypeName = type.FullName;
                definedType.IsAbstract = type.IsAbstract;
                if (!_attributes.Contains(type.FullName))
                    throw new ArgumentException(string.Format( Translation.Translate.This("Invalid arguments in class {0}") , type.FullName ));
                definedType.Attributes = ParseAttributes((CodeAttributeDeclarationCollection)_attributes[type.FullName]);
                
                // The type is registered before its base and fields are resolved. A
                // self-referencing field, such as a Node with a Node field, then finds it through
                // GetTypebyName instead of recursing without end.
                WebserviceProxyDef.AddProxyDefinedType(definedType);

                // A base outside the proxy assembly, such as Object or SoapHeader, comes back as a
                // NativeType. A proxy base with no known match is reused if already registered, or
                // defined recursively.
                ParserType t = CreateNotDefinedType(type.BaseType, KnownTypes, WebserviceProxyDef);
                if (t == null)
                {
                    if (WebserviceProxyDef.GetTypebyName(type.BaseType.FullName) == null)
                    {
                        definedType.SuperClass = AddDefinedType(type.BaseType, WebserviceProxyDef, KnownTypes);
                    }
                    else
                        definedType.SuperClass = WebserviceProxyDef.GetTypebyName(type.BaseType.FullName);
                }
                else
                    definedType.SuperClass = t;

                ArrayList fields = new ArrayList();
                // DeclaredOnly leaves inherited fields to the base type's own definition. Only
                // public instance fields are read; properties are not.
                BindingFlags flags = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public;
                foreach (FieldInfo finfo in type.GetFields(flags))
                {
                    TypeInstanceDefinition tid = new TypeInstanceDefinition();
                    // Because of DeclaredOnly, DeclaringType is the type being defined. The key
                    // therefore matches the "Type.Member" form built in Load.
                    string attributesKey = finfo.DeclaringType.FullName + "." + finfo.Name;
                    if (!_attributes.Contains(attributesKey))
                        throw new ArgumentException(string.Format( Translation.Translate.This("Invalid arguments in class {0}") , attributesKey ));
                    tid.Attributes = ParseAttributes((CodeAttributeDeclarationCollection)_attributes[attributesKey]);
                    // IsArray comes from the field type and TypeDef from its element type. An
                    // int[] field gives IsArray true with TypeDef for int, and int[][] gives the
                    // same result.
                    tid.IsArray = finfo.FieldType.IsArray;
                    tid.Name = finfo.Name;
                    Type auxtype = ExtractElementType(finfo.FieldType);
                    t = CreateNotDefinedType(auxtype, KnownTypes, WebserviceProxyDef);
                    if (t == null)
                    {
                        if (WebserviceProxyDef.GetTypebyName(auxtype.FullName) == null)
                        {
                            tid.TypeDef = AddDefinedType(auxtype, WebserviceProxyDef, KnownTypes);
                        }
                        else
                            tid.TypeDef = WebserviceProxyDef.GetTypebyName(auxtype.FullName);
                    }
                    else
                        tid.TypeDef = t;
                    fields.Add(tid);
                }
                // Replaces ContainedTypes in one step after every field has been resolved.
                definedType.ContainedTypes = (TypeInstanceDefinition[])fields.ToArray(typeof(TypeInstanceDefinition));
                return definedType;
            }
        }

        /// <summary>
        /// Classification checks the direct base type only. A class deriving from
        /// SoapHttpClientProtocol through an intermediate class goes to thisDataTypes, as do enums
        /// and header classes.
        /// </summary>
        private void FindSoapClientsInWSDLAssembly()
        {
            Type[] types = thisWSDLOutputAssembly.GetTypes();
            foreach (Type type in types)
                if (type.BaseType == typeof(SoapHttpClientProtocol))
                    thisSoapClientTypes.Add(type);
                else
                    thisDataTypes.Add(type);
        }

        /// <summary>
        /// Delegates with argument prefixing turned on.
        /// </summary>
        private void ParseSoapClientType(Type SoapClientType, WebserviceProxyDefinition WebserviceProxyDef, Type[] KnownTypes)
        {
            ParseSoapClientType(SoapClientType, WebserviceProxyDef, KnownTypes, true);
        }

        /// <summary>
        /// DeclaredOnly restricts the methods to those declared on the generated client class.
        /// ParseSoapClientMethod then keeps only those carrying a SOAP method attribute.
        /// </summary>
        private void ParseSoapClientType(Type SoapClientType, WebserviceProxyDefinition WebserviceProxyDef, Type[] KnownTypes, bool useargsprefix)
        {
            //reflecting methods annotated with SoapDocumentMethodAttribute (this way only public soap methods are retrieved)
            BindingFlags flags = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.ExactBinding;
            //from MSDN - SoapHttpClientProtocol does not expose any extra methods or properties other than those of the WebClientProtocol. 
            //Methods that would normally be private are marked as public and "visible" to client reflectors.
            foreach (MethodInfo info in SoapClientType.GetMethods(flags))
                ParseSoapClientMethod(info, SoapClientType, WebserviceProxyDef, KnownTypes, useargsprefix);
            // Public instance fields of the client class are recorded as proxy fields. Any
            // proxy-assembly field type without a known match is defined first, then resolved the
            // same way as fields in AddDefinedType.
            flags = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public;
            //also check for proxy defined types as fields
            foreach (FieldInfo finfo in SoapClientType.GetFields(flags))
            {
                //force type to be defined if not known
                if (TypeDefinedInWSDLProxyAssembly(finfo.FieldType) && TypeMatchesKnownType(finfo.FieldType, KnownTypes) == null)
                    AddDefinedType(finfo.FieldType, WebserviceProxyDef, KnownTypes);

                TypeInstanceDefinition tid = new TypeInstanceDefinition();
                tid.IsArray = finfo.FieldType.IsArray;
                tid.Name = finfo.Name;
                Type auxtype = ExtractElementType(finfo.FieldType);
                ParserType t = CreateNotDefinedType(auxtype, KnownTypes, WebserviceProxyDef);
                if (t == null)
                {
                    if (WebserviceProxyDef.GetTypebyName(auxtype.FullName) == null)
                    {
                        tid.TypeDef = AddDefinedType(auxtype, WebserviceProxyDef, KnownTypes);
                    }
                    else
                        tid.TypeDef = WebserviceProxyDef.GetTypebyName(auxtype.FullName);
                }
                else
                    tid.TypeDef = t;
                //feeding public field
                WebserviceProxyDef.AddProxyPublicField(tid);
            }
        }

        private void ParseSoapClientMethod(MethodInfo CurrentMethod, Type SoapClientType, WebserviceProxyDefinition WebserviceProxyDef, Type[] KnownTypes)
        {
            ParseSoapClientMethod(CurrentMethod, SoapClientType, WebserviceProxyDef, KnownTypes, true);
        }

        /// <summary>
        /// Methods carrying neither SoapDocumentMethodAttribute nor SoapRpcMethodAttribute are
        /// skipped. For the rest, it builds parameter and return definitions, collects input header
        /// names and adds a WebServiceMethodInfo to the definition. Methods with jagged or
        /// multi-dimensional array types are left out without notice.
        /// </summary>
        private void ParseSoapClientMethod(MethodInfo CurrentMethod, Type SoapClientType, WebserviceProxyDefinition WebserviceProxyDef, Type[] KnownTypes, bool useprefix)
        {
            if (
                (CurrentMethod.GetCustomAttributes(typeof(SoapDocumentMethodAttribute), false).Length > 0 || CurrentMethod.GetCustomAttributes(typeof(SoapRpcMethodAttribute), false).Length > 0)
                 )
            { //found a defined webservice method
                // The document attribute is preferred over the RPC one. An empty or null
                // RequestElementName falls back to the method name, so a method GetQuote with no
                // element name gets "GetQuote".
                string requestName = "";
                object[] attributes = CurrentMethod.GetCustomAttributes(typeof(SoapDocumentMethodAttribute), false);
                if (attributes.Length > 0)
                    requestName = ((SoapDocumentMethodAttribute)attributes[0]).RequestElementName; 
                else
                {
                    attributes = CurrentMethod.GetCustomAttributes(typeof(SoapRpcMethodAttribute), false);
                    requestName = ((SoapRpcMethodAttribute)attributes[0]).RequestElementName;
                }
                if (requestName == null || requestName.Trim().Length == 0)
                    requestName = CurrentMethod.Name;
                ParameterInfo[] paraminfos = CurrentMethod.GetParameters();
                // The return type is accepted when it is not an array, or is a single-dimension
                // array of non-arrays. So int[] passes, while int[][] and int[,] fail.
                bool supported = !CurrentMethod.ReturnType.IsArray || (!CurrentMethod.ReturnType.GetElementType().IsArray && CurrentMethod.ReturnType.GetArrayRank() == 1);
                if (supported)
                {
                    foreach (ParameterInfo parameterinfo in paraminfos)
                        if (parameterinfo.ParameterType.IsArray && (parameterinfo.ParameterType.GetElementType().IsArray || parameterinfo.ParameterType.GetArrayRank() > 1))
                        {
                            supported = false;
                            break;
                        }
                }//checking jagged arrays
                if (supported)
                {
                    TypeInstanceDefinition[] Params = new TypeInstanceDefinition[paraminfos.Length];
                    TypeInstanceDefinition ReturnType = new TypeInstanceDefinition();
                    for (int c = 0; c < paraminfos.Length; c++)
                    {
                        Params[c] = new TypeInstanceDefinition();
                        // When a name is already taken by an earlier parameter, a counter starting
                        // at 0 is appended and retried. With prefixing, "Param_id" becomes
                        // "Param_id0", then "Param_id1" if that is also taken.
                        int i = 0;
                        string argname = paraminfos[c].Name;
                        if (useprefix) argname = "Param_" + argname;
                        bool exists = false;
                        do
                        {
                            exists = false;
                            for (int z = 0; z < c; z++)
                                if (Params[z].Name == argname)
                                {
                                    exists = true;
                                    break;
                                }
                            if (exists)
                            {
                                if (useprefix) argname = "Param_" + paraminfos[c].Name + i.ToString();
                                else
                                    argname = paraminfos[c].Name + i.ToString();
                                i++;
                            }
                        }
                        while (exists);
                        Params[c].Name = argname;
                        // For a by-ref parameter, the array flag comes from the referenced type,
                        // so ref int[] gives IsByRef true and IsArray true.
                        if (paraminfos[c].ParameterType.IsByRef)
                        {
                            Params[c].IsByRef = true;
                            Params[c].IsArray = paraminfos[c].ParameterType.GetElementType().IsArray;
                        }
                        else
                        {
                            Params[c].IsByRef = false;
                            Params[c].IsArray = paraminfos[c].ParameterType.IsArray;
                        }
                        // [In, Out] and plain ref map to InputOutput, out maps to Output, and [In]
                        // maps to Input. A plain by-value parameter matches no branch and keeps
                        // the default Direction of TypeInstanceDefinition.
                        if (paraminfos[c].IsIn && paraminfos[c].IsOut)
                        {
                            Params[c].Direction = System.Data.ParameterDirection.InputOutput;
                        }
                        else if (paraminfos[c].IsOut)
                        {
                            Params[c].Direction = System.Data.ParameterDirection.Output;
                        }
                        else if (paraminfos[c].IsIn)
                        {
                            Params[c].Direction = System.Data.ParameterDirection.Input;
                        }
                        else if (paraminfos[c].ParameterType.IsByRef)
                        {
                            Params[c].Direction = System.Data.ParameterDirection.InputOutput;
                        }
                        //extract the parameter type
                        Type auxtype = ExtractElementType(paraminfos[c].ParameterType);
                        // A proxy type with no known match is reused if already registered, or
                        // defined. Any other type is turned into a native, generic or void
                        // definition by CreateNotDefinedType.
                        if (TypeMatchesKnownType(auxtype, KnownTypes) == null)
                        {
                            if (WebserviceProxyDef.GetTypebyName(auxtype.FullName) == null)
                            {
                                Params[c].TypeDef = AddDefinedType(auxtype, WebserviceProxyDef, KnownTypes);
                            } else
                                Params[c].TypeDef = WebserviceProxyDef.GetTypebyName(auxtype.FullName);
                        }
                        else
                        {
                            Params[c].TypeDef = CreateNotDefinedType(auxtype, KnownTypes, WebserviceProxyDef);
                        }
                    }
                    //method return type
                    ReturnType.IsArray = CurrentMethod.ReturnType.IsArray;
                    // A void return lies outside the proxy assembly, so it counts as known and
                    // CreateNotDefinedType returns VoidType for it.
                    Type auxtype2 = ExtractElementType(CurrentMethod.ReturnType);
                    if (TypeMatchesKnownType(auxtype2, KnownTypes) == null)
                    {
                        if (WebserviceProxyDef.GetTypebyName(auxtype2.FullName) == null)
                        {
                            ReturnType.TypeDef = AddDefinedType(auxtype2, WebserviceProxyDef, KnownTypes);
                        } else
                            ReturnType.TypeDef = WebserviceProxyDef.GetTypebyName(auxtype2.FullName);
                    }
                    else
                    {
                        ReturnType.TypeDef = CreateNotDefinedType(auxtype2, KnownTypes, WebserviceProxyDef);
                    }
                    //look for method attributes and headers
                    object[] headers = CurrentMethod.GetCustomAttributes(typeof(SoapHeaderAttribute), true);
                    ArrayList uniqueHeaderNames = new ArrayList();
                    foreach (SoapHeaderAttribute sh in headers)
                    {
                        if ((sh.Direction == SoapHeaderDirection.In || sh.Direction == SoapHeaderDirection.InOut) && !uniqueHeaderNames.Contains(sh.MemberName))
                            uniqueHeaderNames.Add(sh.MemberName);
                    }
                    //feeding gathered definitions
                    WebserviceProxyDef.AddProxyMethodInfo(
                        new WebServiceMethodInfo(CurrentMethod.Name, Params, ReturnType, requestName, (string[])uniqueHeaderNames.ToArray(typeof(string)), CurrentMethod, this, WebserviceProxyDef)
                    );
                }
            }
        }

        /// <summary>
        /// Strips array and by-ref layers first, so Foo[] counts as defined here whenever Foo comes
        /// from the generated assembly.
        /// </summary>
        private bool TypeDefinedInWSDLProxyAssembly(Type CandidateType)
        {
            CandidateType = ExtractElementType(CandidateType);            
            if (CandidateType.Assembly == thisWSDLOutputAssembly)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Returns the stripped type itself when it lies outside the proxy assembly, so string[]
        /// yields string. Otherwise it returns the first KnownTypes entry that TypeComparer finds
        /// equal, or null when none matches.
        /// </summary>
        private Type TypeMatchesKnownType(Type CandidateType, Type[] KnownTypes)
        {
            CandidateType = ExtractElementType(CandidateType);
            if (!TypeDefinedInWSDLProxyAssembly(CandidateType))
                return CandidateType;
            foreach (Type knownType in KnownTypes)
            {
                if (TypeComparer.TypesAreEquals(CandidateType, knownType))
                    return knownType;
            }
            return null;
        }
    }

    //this class holds all the bits of the webservice proxy parsed...
    [Serializable]
    public class WebserviceProxyDefinition : IStorable
    {
        //proxy class name
        string _proxyClassName;
        //webservice methods lists
        List<WebServiceMethodInfo> _methods;
        //types defined in the proxy dll
        List<ParserType> _proxyDefinedTypes;
        //proxy public fields
        List<TypeInstanceDefinition> _fields;
        //namespaces used on these types
        List<string> _usedNamespaces;

        /// <summary>
        /// Holds types registered through AddTypeForDataHandler, kept apart from the proxy-defined
        /// types.
        /// </summary>
        List<ParserType> _typesForDataHandler;

        //dictionaries to provide access to items by its names
        Dictionary<string, WebServiceMethodInfo> _methodsbyNames;
        /// <summary>
        /// Keyed by ParserType.TypeName. GetTypebyName and ContainDefinedType search only this
        /// dictionary, not the data handler types.
        /// </summary>
        Dictionary<string, ParserType> _proxyDefinedTypesbyNames;
        Dictionary<string, TypeInstanceDefinition> _fieldsbyNames;
        //dictionaries to provide access to names
        Dictionary<string, ParserType> _typesForDataHandlerNames;

        /// <summary>
        /// Set from the generator by the internal constructor, or restored by ReadFromStream.
        /// </summary>
        string _serviceName;
        CodeTypeDeclarationCollection _proxyCodeTypes;

        public string ServiceName { get { return _serviceName; } }
        public CodeTypeDeclarationCollection ProxyCodeTypes { get { return _proxyCodeTypes; } }
        /// <summary>
        /// Each array property builds a new array on every read, so changing a returned array does
        /// not change the definition.
        /// </summary>
        public string[] UsedNamespaces { get { return _usedNamespaces.ToArray(); } }
        public TypeInstanceDefinition[] Fields { get { return _fields.ToArray(); } }
        public WebServiceMethodInfo[] Methods { get { return _methods.ToArray(); } }
        public ParserType[] ProxyDefinedTypes { get { return _proxyDefinedTypes.ToArray(); } }
        public ParserType[] TypesForDataHandler { get { return _typesForDataHandler.ToArray(); } }
        public string ProxyClassName { get { return _proxyClassName; } }

        /// <summary>
        /// Leaves the class name, service name and code types null. They are filled by the parser
        /// constructor, SetProxyClassName or ReadFromStream.
        /// </summary>
        public WebserviceProxyDefinition()
        {
            _usedNamespaces = new List<string>();
            _methods = new List<WebServiceMethodInfo>();
            _proxyDefinedTypes = new List<ParserType>();
            _fields = new List<TypeInstanceDefinition>();
            _typesForDataHandler = new List<ParserType>();

            _methodsbyNames = new Dictionary<string, WebServiceMethodInfo>();
            _proxyDefinedTypesbyNames = new Dictionary<string, ParserType>();
            _fieldsbyNames = new Dictionary<string, TypeInstanceDefinition>();
            _typesForDataHandlerNames = new Dictionary<string, ParserType>();
        }

        /// <summary>
        /// Takes the code type collection from ProxyGen.ProxyTypes and the service name from
        /// ProxyGen.ServiceName.
        /// </summary>
        internal WebserviceProxyDefinition(WebserviceParser Parser)
            : this()
        {
            this._proxyCodeTypes = Parser.ProxyGen.ProxyTypes;
            this._serviceName = Parser.ProxyGen.ServiceName;
        }

        internal void SetProxyClassName(string proxyClassName)
        {
            _proxyClassName = proxyClassName;
        }

        /// <summary>
        /// Builds the key used by _methodsbyNames. It holds return and parameter type names plus
        /// parameter names, joined by commas without spaces. For example, with TypeNames "int" it
        /// gives "int Add(int a,int b)", and with no parameters "void Ping()". Overloads that
        /// differ only in parameter types therefore get distinct keys.
        /// </summary>
        private string MethodSignature(WebServiceMethodInfo Method)
        {
            string result = Method.ReturnType.TypeName + " " + Method.Name + "(";
            for (int i = 0; i < Method.Params.Length - 1; i++)
                result = result + Method.Params[i].TypeName + " " + Method.Params[i].Name + ",";
            if (Method.Params.Length > 0)
                result = result + Method.Params[Method.Params.Length - 1].TypeName + " " + Method.Params[Method.Params.Length - 1].Name;
            result += ")";
            return result;
        }

        /// <summary>
        /// Namespaces are kept in order of first addition, without repeats.
        /// </summary>
        internal void AddNamespace(string Namespace)
        {
            if (!_usedNamespaces.Contains(Namespace))
                _usedNamespaces.Add(Namespace);
        }

        /// <summary>
        /// The first field with a given name wins, and later fields with the same name are ignored.
        /// </summary>
        internal void AddProxyPublicField(TypeInstanceDefinition field)
        {
            if (!_fieldsbyNames.ContainsKey(field.Name))
            {
                _fields.Add(field);
                _fieldsbyNames.Add(field.Name, field);
            }
        }

        /// <summary>
        /// A method whose signature text is already present is ignored, so exact duplicates are
        /// kept once.
        /// </summary>
        internal void AddProxyMethodInfo(WebServiceMethodInfo MethodToAdd)
        {
            if (!_methodsbyNames.ContainsKey(this.MethodSignature(MethodToAdd)))
            {
                _methods.Add(MethodToAdd);
                _methodsbyNames.Add(this.MethodSignature(MethodToAdd), MethodToAdd);
            }
        }

        /// <summary>
        /// The first type with a given TypeName wins, and later ones are ignored.
        /// </summary>
        public void AddProxyDefinedType(ParserType TypeToAdd)
        {
            if (!_proxyDefinedTypesbyNames.ContainsKey(TypeToAdd.TypeName))
            {
                _proxyDefinedTypes.Add(TypeToAdd);
                _proxyDefinedTypesbyNames.Add(TypeToAdd.TypeName, TypeToAdd);
            }
        }

        /// <summary>
        /// Skipped when the name already exists among the proxy-defined types or the data handler
        /// types at the time of the call.
        /// </summary>
        public void AddTypeForDataHandler(ParserType TypeForDataHandler)
        {
            if (!_proxyDefinedTypesbyNames.ContainsKey(TypeForDataHandler.TypeName) &&
                !_typesForDataHandlerNames.ContainsKey(TypeForDataHandler.TypeName))
            {
                _typesForDataHandler.Add(TypeForDataHandler);
                _typesForDataHandlerNames.Add(TypeForDataHandler.TypeName, TypeForDataHandler);
            }
        }

        public ParserType GetTypebyName(string TypeName)
        {
            if (_proxyDefinedTypesbyNames.ContainsKey(TypeName))
                return _proxyDefinedTypesbyNames[TypeName];
            else
                return null;
        }

        /// <summary>
        /// Linear scan over a fresh copy of the methods. Returns the first match, or null.
        /// </summary>
        public WebServiceMethodInfo GetMethodbyMessageName(string MessageName)
        {
            foreach (WebServiceMethodInfo info in Methods)
                if (info.MessageName == MessageName)
                    return info;
            return null;
        }

        public bool ContainDefinedType(ParserType type)
        {
            return _proxyDefinedTypesbyNames.ContainsKey(type.TypeName);
        }

        #region IStorable Members

        /// <summary>
        /// Entries go through the Add methods, so the lookup dictionaries are rebuilt and duplicate
        /// names are dropped. Proxy-defined types are read before the data handler types so that
        /// the exclusion check in AddTypeForDataHandler can see them. The keys must match those
        /// written in WriteToStream.
        /// </summary>
        public void ReadFromStream(ObjectReadStream stream)
        {
            _proxyClassName = stream.GetString("_proxyClassName");
            string[] strarr = (string[])stream.GetValue("_usedNamespaces", typeof(string[]));
            _usedNamespaces = new List<string>(strarr);
            TypeInstanceDefinition[] tidarr = (TypeInstanceDefinition[])stream.GetValue("_fields", typeof(TypeInstanceDefinition[]));
            foreach (TypeInstanceDefinition TIDef in tidarr)
                this.AddProxyPublicField(TIDef);
            WebServiceMethodInfo[] wsarr = (WebServiceMethodInfo[])stream.GetValue("_methods", typeof(WebServiceMethodInfo[]));
            foreach (WebServiceMethodInfo WSDef in wsarr)
                this.AddProxyMethodInfo(WSDef);
            ParserType[] ptarr = (ParserType[])stream.GetValue("_proxyDefinedTypes", typeof(ParserType[]));
            foreach (ParserType def in ptarr)
                this.AddProxyDefinedType(def);

            ParserType[] tdtarr = (ParserType[])stream.GetValue("_typesForDataHandler", typeof(ParserType[]));
            foreach (ParserType def in tdtarr)
                this.AddTypeForDataHandler(def);

            this._proxyCodeTypes = (CodeTypeDeclarationCollection)stream.GetValue("_proxyCodeTypes", typeof(CodeTypeDeclarationCollection));
            this._serviceName = stream.GetString("_serviceName");
        }

        public void WriteToStream(ObjectWriteStream stream)
        {
            // The name is set only when Parse finds a SOAP client type, so a definition without
            // one cannot be written.
            if (string.IsNullOrEmpty(_proxyClassName))
                throw new System.Exception(JalteZa.Framework.Translation.Translate.This("Invalid WebServiceProxyDefinition. ProxyClassName must be filled in."));
            stream.AddValue("_proxyClassName", _proxyClassName);
            stream.AddValue("_usedNamespaces", _usedNamespaces.ToArray());
            stream.AddValue("_fields", _fields.ToArray());
            stream.AddValue("_methods", _methods.ToArray());
            stream.AddValue("_proxyDefinedTypes", _proxyDefinedTypes.ToArray());
            stream.AddValue("_typesForDataHandler", _typesForDataHandler.ToArray());
            // Filters in place, removing every declaration whose name differs from the proxy class
            // name. z advances only when an item is kept, because RemoveAt shifts later items
            // down. For example, [Foo, Svc, Bar] with class Svc becomes [Svc]. The definition's
            // own collection is changed by this write.
            int z = 0;
            while (z < _proxyCodeTypes.Count)
                if (_proxyCodeTypes[z].Name != _proxyClassName)
                    _proxyCodeTypes.RemoveAt(z);
                else
                    z++;
            stream.AddValue("_proxyCodeTypes", _proxyCodeTypes);
            stream.AddValue("_serviceName", _serviceName);
        }

        #endregion
    }
}
