/*
 * Reads a web service description, either by requesting Url with "?WSDL" appended over HTTP or,
 * when that fails, by loading Url as an XML document, and turns the operations of the port type
 * named ServiceName plus "Soap" into WebMethod records holding parameter and return type names.
 * Assigning Url runs the whole load, so Methods is filled as soon as an address is set.
 * ParseWebServise then selects methods by name and maps their XML type names onto a
 * caller-supplied list of CLR types, yielding WebMethodDescriptor objects. The parsed description,
 * schemas and method list are shared by all these steps.
 */
using System;
using System.Collections;
using System.Net;
using System.Xml;
using System.IO;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Web.Services.Description;
using System.Reflection;
using JalteZa.Framework.Translation ;
namespace JalteZa.Framework
{
    /// <summary>
    /// WSDLParser
    /// </summary>
    public class WSDLParser
    {
        /// <summary>
        /// sd is read by every message lookup and xss by GetSchemaElement; both must be filled by
        /// FillMethodsArray before those helpers run.
        /// </summary>
        private ServiceDescription sd = null;
        private XmlSchemas xss = null;
        private XmlDocument doc = null;
        /// <summary>
        /// Null until the first operation is added; AddMethod grows it one element at a time.
        /// </summary>
        private WebMethod[] methods;
        private string url = string.Empty;
        /// <summary>
        /// Only consulted by CompareType, which takes the XmlTypeAttribute route when this is true
        /// and the compared name is one of the keyword names known to GetBuildInType.
        /// </summary>
        public bool UseAttributes = true;
        /// <summary>
        /// Set from the first service in the description and used to pick the port type to read.
        /// </summary>
        public string ServiceName = "";

        /// <summary>
        /// Gets array of WebMethod
        /// </summary>
        public WebMethod[] Methods
        {
            get { return methods; }
        }

        /// <summary>
        /// Gets or sets http address of webservise
        /// </summary>
        public string Url
        {
            get
            {
                return url;
            }
            // Setting the address triggers a full load and parse. A different address discards
            // the cached description, document and methods before loading.
            set
            {
                if (value != url)
                {
                    sd = null;
                    doc = null;
                    methods = null;
                }
                url = value;
                // The load also runs when the same address is assigned again; the cached
                // description is then reused, and AddMethod skips methods that WebMethod.Equals
                // reports as already present.
                FillMethodsArray();
            }
        }

        /// <summary>
        /// Create new WSDLParser
        /// </summary>
        /// <param name="Url">Http address of webservise</param>
        public WSDLParser(string Url)
        {
            // Assigning the property rather than the field loads the description at once, so a
            // failing address makes the constructor throw.
            this.Url = Url;

        }

        /// <summary>
        /// Leaves Url empty; nothing is loaded until Url is assigned.
        /// </summary>
        public WSDLParser()
        {

        }


        /// <summary>
        /// Linear duplicate check with Equals, then a copy into an array one slot larger. Example:
        /// with 2 methods held, a new array of length 3 is made and the new method goes to index 2.
        /// </summary>
        private void AddMethod(WebMethod method)
        {
            if (methods == null)
            {
                methods = new WebMethod[] { method };
            }
            else
            {
                foreach (WebMethod m in methods)
                {
                    if (m.Equals(method)) return;
                }

                WebMethod[] newArray = new WebMethod[methods.Length + 1];

                Array.Copy(methods, newArray, methods.Length);

                newArray[newArray.Length - 1] = method;

                methods = newArray;

            }
        }

        /// <summary>
        /// Gets wsdl by path to his file
        /// </summary>
        private void GetWSDLByPath()
        {
            // Runs only while doc is null, which the Url setter restores on an address change.
            // Prohibiting DTDs makes the reader throw on any DTD. The document is saved to memory
            // and re-read by ServiceDescription.Read; the seek back to the start is required
            // because Save leaves the position at the end.
            if (doc == null)
            {
                doc = new XmlDocument();
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.DtdProcessing = DtdProcessing.Prohibit;
                using (XmlReader reader = XmlReader.Create(Url, settings))
                {
                    doc.Load(reader);
                }
                MemoryStream stream = new MemoryStream();
                doc.Save(stream);
                stream.Seek(0, SeekOrigin.Begin);
                sd = ServiceDescription.Read(stream);
                ServiceName = sd.Services[0].Name;
                stream.Close();
            }
        }

        /// <summary>
        /// Gets wsdl from http address
        /// </summary>
        private void GetWSDL()
        {
            // An empty Url throws; a cached description is reused without a new request.
            if (Url != string.Empty)
            {
                if (sd == null)
                {
                    HttpWebRequest wr = null;

                    try
                    {

                        // A non-HTTP address such as a file path makes Create return another
                        // request type or throw, and either failure is wrapped here with the
                        // original as inner exception; FillMethodsArray then falls back to loading
                        // the address as a path.
                        wr = (HttpWebRequest)WebRequest.Create(Url + "?WSDL");

                    }
                    catch (Exception e)
                    {
                        throw new Exception(Translate.This("Cannot create WebRequest for the Url :") + Url, e);
                    }
                    HttpWebResponse webResponse = null;
                    try
                    {

                        webResponse = (HttpWebResponse)wr.GetResponse();

                    }
                    catch (Exception e)
                    {
                        throw new Exception(Translate.This("Cannot get Response from Url :") + Url, e);
                    }

                    Stream s = webResponse.GetResponseStream();
                    sd = ServiceDescription.Read(s);
                    s.Close();
                    webResponse.Close();
                    ServiceName = sd.Services[0].Name;
                }
            }
            else
                throw new ArgumentException("Cannot get WSDL - Url do not set!");
        }

        /// <summary>
        /// Finds the SchemaElement with specified type by Message description name
        /// </summary>
        /// <param name="elementName">SchemaElement type</param>
        /// <returns>SchemaElement type </returns>
        private XmlSchemaElement GetSchemaElement(string elementName)
        {
            // Spaces in message names are stored in XML names as "_x0020_", so "My Op" is searched
            // for as "My_x0020_Op". Only top-level items of each schema are searched, the first
            // match wins, and a null item ends the scan of that schema.
            elementName = elementName.Replace(" ", "_x0020_");

            foreach (XmlSchema xs in xss)
            {
                IEnumerator iterator = xs.Items.GetEnumerator();

                while (iterator.MoveNext() && iterator.Current != null)
                {

                    if (iterator.Current is XmlSchemaElement)
                    {
                        if (((XmlSchemaElement)iterator.Current).Name == elementName)
                        {

                            return iterator.Current as XmlSchemaElement;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Gets name Message with type Parameters
        /// </summary>
        /// <param name="name">Args Message type</param>
        /// <param name="isParameters">True if Ok</param>
        /// <returns>Name Message with type Parameters</returns>
        private string GetMessage(string name, out bool isParameters)
        {
            // Only the first part of the named message is examined, because both branches return.
            // A part named "parameters" marks the wrapped style and its element name is returned;
            // any other name clears isParameters and returns empty. An unknown message returns
            // empty with isParameters still true, which leads to no parameters and an empty return
            // type.
            isParameters = true;
            foreach (Message m in sd.Messages)
            {
                if (m.Name == name)
                {
                    MessagePartCollection parts = m.Parts;

                    foreach (MessagePart mp in parts)
                    {
                        if (mp.Name == "parameters")
                        {
                            return mp.Element.Name;
                        }
                        else
                        {
                            isParameters = false;

                            return string.Empty;
                        }
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Gets return type name in the message
        /// </summary>
        /// <param name="name">Message name</param>
        /// <returns></returns>
        private XmlQualifiedName GetReturnTypeNameFromMessge(string name)
        {
            // Used for messages that do not have a "parameters" part: the type of the first part
            // is taken as the return type, and a missing message or one without parts gives
            // XmlQualifiedName.Empty.
            foreach (Message m in sd.Messages)
            {
                if (m.Name == name)
                {
                    MessagePartCollection parts = m.Parts;

                    if (parts != null && parts.Count > 0)
                    {
                        return parts[0].Type;
                    }
                }
            }
            return XmlQualifiedName.Empty;
        }

        /// <summary>
        /// Gets parameter names in the message
        /// </summary>
        /// <param name="name">Message name</param>
        /// <returns></returns>
        private ArrayList GetParametersFromMessage(string name)
        {
            // Every part becomes a Parameter named after the part with the part's type; messages
            // sharing the name all contribute.
            ArrayList list = new ArrayList();

            foreach (Message m in sd.Messages)
            {
                if (m.Name == name)
                {
                    MessagePartCollection parts = m.Parts;

                    foreach (MessagePart e in parts)
                    {
                        list.Add(new Parameter(e.Name, e.Type));
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Get parameters from msgElementName MessageDescription
        /// </summary>
        /// <param name="name">MessageDescription name</param>
        /// <returns></returns>
        private ArrayList GetParameters(string name)
        {
            // Follows element, inline complex type, then sequence, and turns each child element
            // into a Parameter of its name and schema type name. An element that names its type
            // instead of declaring it inline, or a choice or all particle, gives an empty list, as
            // does an empty name.
            ArrayList list = new ArrayList();

            if (name != "")
            {
                XmlSchemaElement em = GetSchemaElement(name);
                if (em == null) return list;
                XmlSchemaType xst = em.SchemaType;

                if (xst != null && xst is XmlSchemaComplexType)
                {
                    XmlSchemaParticle part = (xst as XmlSchemaComplexType).Particle;

                    if (part != null && part is XmlSchemaSequence)
                    {
                        XmlSchemaSequence squence = part as XmlSchemaSequence;

                        if (squence != null && squence.Items != null)
                        {
                            foreach (XmlSchemaObject o in squence.Items)
                            {
                                if (o != null && o is XmlSchemaElement)
                                {
                                    XmlSchemaElement element = o as XmlSchemaElement;

                                    list.Add(new Parameter(element.Name, element.SchemaTypeName));
                                }
                            }
                        }
                    }

                }
            }
            return list;
        }

        /// <summary>
        /// Find the end-type returned descriptor by name msgElementName descriptor
        /// </summary>
        /// <param name="name">Name MessageDescription</param>
        /// <returns></returns>
        private XmlQualifiedName GetReturnTypeName(string name)
        {
            // Walks the same path as GetParameters but keeps only the type of the last element in
            // the sequence; a response wrapper with one result element thus yields that element's
            // type. Any other shape returns XmlQualifiedName.Empty.
            XmlQualifiedName qname = XmlQualifiedName.Empty;
            XmlSchemaElement em = GetSchemaElement(name);
            if (em != null)
            {
                XmlSchemaType xst = em.SchemaType;

                if (xst is XmlSchemaComplexType)
                {
                    XmlSchemaParticle part = (xst as XmlSchemaComplexType).Particle;
                    if (part is XmlSchemaSequence)
                    {
                        XmlSchemaSequence squence = part as XmlSchemaSequence;

                        foreach (XmlSchemaObject o in squence.Items)
                        {
                            if (o is XmlSchemaElement)
                            {
                                XmlSchemaElement element = o as XmlSchemaElement;

                                qname = element.SchemaTypeName;
                            }
                        }
                    }
                }
            }
            return qname;
        }

        /// <summary>
        /// Gathers arrays of WebMethod from webservice.
        /// </summary>
        private void FillMethodsArray()
        {
            // Any exception from the HTTP attempt triggers the path load; if that also fails, its
            // exception propagates to the Url setter.
            try
            {
                GetWSDL();
            }
            catch
            {
                GetWSDLByPath();
            }
            // Schemas must be set before operations are read, because GetParameters and
            // GetReturnTypeName search them.
            xss = sd.Types.Schemas;

            PortTypeCollection ptc = sd.PortTypes;
            foreach (PortType pt in ptc)
            {
                // For a service named "Calc" only the port type "CalcSoap" is read; every other
                // port type is skipped.
                if (pt.Name != ServiceName + "Soap") continue;

                foreach (Operation op in pt.Operations)
                {
                    WebMethod method = new WebMethod(op.Name);
                    method.ServiceName = ServiceName;
                    // The input message supplies MessageName and the parameters, and the output
                    // message supplies ReturnTypeName; each chooses the wrapped or part-based
                    // lookup from the isParameters flag GetMessage returns.
                    foreach (OperationMessage msg in op.Messages)
                    {
                        if (msg is OperationInput)
                        {
                            OperationInput oi = msg as OperationInput;

                            bool isParameters = true;

                            string messageDescriptionName = GetMessage(oi.Message.Name, out isParameters);

                            method.MessageName = messageDescriptionName;

                            ArrayList parameters = null;

                            if (isParameters)
                            {
                                parameters = GetParameters(messageDescriptionName);
                            }
                            else
                            {
                                parameters = GetParametersFromMessage(oi.Message.Name);
                            }

                            foreach (object o in parameters)
                            {
                                method.AddParameter(o as Parameter);
                            }



                        }
                        else if (msg is OperationOutput)
                        {
                            OperationOutput ou = msg as OperationOutput;

                            bool isParameters = true;

                            string messageDescriptionName = GetMessage(ou.Message.Name, out isParameters);

                            if (isParameters)
                            {
                                method.ReturnTypeName = GetReturnTypeName(messageDescriptionName);
                            }
                            else
                            {
                                method.ReturnTypeName = GetReturnTypeNameFromMessge(ou.Message.Name);
                            }

                        }
                    }
                    // Added only after all messages are read, so the duplicate check in AddMethod
                    // sees the complete method.
                    AddMethod(method);
                }
            }
        }

        /// <summary>
        /// A null type matches only an empty XML name, meaning no return type. For arrays the last
        /// two characters ("[]") are stripped from the name before the keyword lookup, but the name
        /// branch compares the full Type.Name, so array names keep their brackets there.
        /// </summary>
        private bool CompareType(XmlQualifiedName CurrentTypeName, Type ComparedType)
        {
            if (ComparedType != null)
            {
                string compareTypeName = "";

                if (ComparedType.IsArray)
                {
                    compareTypeName = ComparedType.Name.Substring(0, ComparedType.Name.Length - 2);
                }
                else
                {
                    compareTypeName = ComparedType.Name;
                }

                if (UseAttributes && GetBuildInType(compareTypeName) != string.Empty)
                {
                    XmlTypeAttribute xtr = (XmlTypeAttribute)Attribute.GetCustomAttribute(ComparedType, typeof(XmlTypeAttribute));

                    if (xtr == null)
                    {
                        // In the attribute branch a type without XmlTypeAttribute cannot be
                        // compared, so the whole lookup fails here.
                        throw new ArgumentException(string.Format(Translate.This("Type \"{0}\" has no XmlTypeAttributes! Try comparing with setting fields \"WSDLParser.UseAttributes\"=false"), ComparedType));
                    }

                    if (xtr.TypeName == CurrentTypeName.Name && xtr.Namespace == CurrentTypeName.Namespace)
                    {
                        return true;
                    }
                }
                else
                {
                    // Example: XML name "int" converts to "Int32", which equals typeof(int).Name.
                    if (ComparedType.Name == ConvertToFrameworkType(CurrentTypeName.Name))
                    {
                        return true;
                    }
                }
            }
            else
            {
                if (CurrentTypeName.Name == "")
                {
                    return true;
                }                
            }

            return false;
        }

        /// <summary>
        /// Maps C# keyword names to CLR type names, for example "float" to "Single". Anything
        /// outside the table, including "Int32" itself, returns an empty string, which callers read
        /// as "not a keyword".
        /// </summary>
        private string GetBuildInType(string TypeName)
        {
            string retStr = TypeName;

            switch(retStr) 
            {                
                 case "bool":retStr= "Boolean";break;
                 case "byte":retStr= "Byte";break;
                 case "sbyte":retStr= "SByte";break;
                 case "char":retStr= "Char";break;
                 case "decimal":retStr= "Decimal";break;
                 case "double":retStr= "Double";break;
                 case "float":retStr= "Single";break;
                 case "int":retStr= "Int32";break;
                 case "uint":retStr= "UInt32";break;
                 case "long":retStr= "Int64";break;
                 case "ulong":retStr= "UInt64";break;
                 case "object":retStr= "Object";break;
                 case "short":retStr= "Int16";break;
                 case "ushort":retStr= "UInt16";break;
                 case "string":retStr= "String";break;
 
             }
            
            if (retStr == TypeName)
            {
                return string.Empty;
            }
            
            return retStr;
        }
        
        /// <summary>
        /// Keyword names become CLR names and other names pass through, so "string" gives "String"
        /// and "MyType" stays "MyType". When WebMethod.IsArray accepts the name, the converted name
        /// loses its last two characters before mapping and gets "[]" added back afterwards.
        /// </summary>
        private string ConvertToFrameworkType(string TypeName)
        {
            string retStr = TypeName;

            if (WebMethod.IsArray(TypeName))
            {
                retStr = WebMethod.ConvertToArrayTypeAsNeeded(TypeName);

                retStr = retStr.Substring(0, retStr.Length - 2);
            }

            string buildInType = GetBuildInType(retStr);

            retStr = (buildInType == string.Empty) ? retStr : buildInType;

            if (WebMethod.IsArray(TypeName))
            {
                return (retStr + "[]");
            }

            return retStr;
        }

        /// <summary>
        /// An empty name gives null, used for no return type. Otherwise the first matching type
        /// wins, so the order of PossibleTypes matters, and no match throws.
        /// </summary>
        private Type GetTypeFromPossible(XmlQualifiedName WebMethodTypeName, Type[] PossibleTypes)
        {
            if (WebMethodTypeName.Name != "")
            {
                foreach (Type PossibleType in PossibleTypes)
                {
                    if (CompareType(WebMethodTypeName, PossibleType))
                    {
                        return PossibleType;
                    }
                }               
                
                throw new ArgumentException(string.Format(Translate.This("WebService type with name \"{0}\" not found in array of PossibleTypes"), WebMethodTypeName.Name));
            }

            return null;
        }

        /// <summary>
        /// Same test as GetTypeFromPossible without throwing; an empty name always counts as
        /// present.
        /// </summary>
        private bool IsWebMethodInPossibleTypes(XmlQualifiedName WebMethodTypeName, Type[] PossibleTypes)
        {
            if (WebMethodTypeName.Name == "")
            {
                return true;
            }

            foreach (Type PossibleType in PossibleTypes)
            {
                if (CompareType(WebMethodTypeName, PossibleType))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Passing the current Url means the other overload does not reload.
        /// </summary>
        public WebMethodDescriptor[] ParseWebServise(string Name, Type[] PossibleTypes)
        {
            return ParseWebServise(Url, Name, PossibleTypes);
        }

        public WebMethodDescriptor[] ParseWebServise(string Url, string Name, Type[] PossibleTypes)
        {
            WebMethodDescriptor[] wmds = null;

            ArrayList WebMethodsByUrl = new ArrayList();

            // The parameter hides the property, so this.Url is the property; assigning a different
            // address reloads and replaces Methods before the search.
            if (Url != this.Url)
            {
                this.Url = Url;                
            }

            // Null when loading found no operations in the selected port type.
            if (Methods == null) return null;

            // Every method with the requested name is collected, so same-named methods yield
            // several descriptors. One whose return type has no match in PossibleTypes aborts the
            // whole call.
            foreach (WebMethod webMethod in Methods)
            {
                if (webMethod.Name == Name)
                {
                    if (IsWebMethodInPossibleTypes(webMethod.ReturnTypeName, PossibleTypes))
                    {
                        WebMethodsByUrl.Add(webMethod);
                    }
                    else
                    {
                        throw new ArgumentException(string.Format(Translate.This("Have been found WebMethod \"{1}\"\nbut WebService type with name \"{0}\" not found in array of PossibleTypes..."), webMethod.ReturnTypeName.Name, webMethod.Name));
                    }
                }
            }

            // With no matching method, wmds stays null and null is returned rather than an empty
            // array.
            if (WebMethodsByUrl.Count != 0)
            {
                wmds = new WebMethodDescriptor[WebMethodsByUrl.Count];

                for (int i = 0; i < WebMethodsByUrl.Count; i++)
                {
                    WebMethod wm = (WebMethod)WebMethodsByUrl[i];

                    Type RetType = GetTypeFromPossible(wm.ReturnTypeName, PossibleTypes);

                    ArrayList parametersList = new ArrayList();
                    WebParameter[] parameters = null;

                    // Each parameter type must match PossibleTypes or GetTypeFromPossible throws;
                    // a parameter with an empty type name gets a null type.
                    if (wm.Parameters != null)
                    {
                        foreach (Parameter tmp in wm.Parameters)
                        {
                            Type ParameterType = GetTypeFromPossible(tmp.TypeName, PossibleTypes);

                            WebParameter wp = new WebParameter(tmp.Name, ParameterType);

                            parametersList.Add(wp);
                        }
                    }

                    // A method without parameters passes null, not an empty array, to the
                    // descriptor.
                    if (parametersList.Count != 0)
                    {
                        parameters = new WebParameter[parametersList.Count];

                        for (int j = 0; j < parametersList.Count; j++)
                        {
                            parameters[j] = (WebParameter)parametersList[j];
                        }
                    }

                    WebMethodDescriptor wmd = new WebMethodDescriptor(this.Url, wm.Name, parameters, RetType);                   

                    wmds[i] = wmd;
                }              
            }


            return wmds;
        }
    }
}
