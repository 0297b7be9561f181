/*
 * Builds client proxy code for a SOAP or HTTP web service from its WSDL description and can
 * compile that code into an assembly. GenerateProxy calls ReadService, which loads the description
 * into a new ServiceDescriptionImporter, with credentials through an HTTP request and otherwise
 * straight from the URL. ReadService also loads imported schemas and recursively imported WSDL
 * documents into that same importer, which then emits client-style CodeDom. GenerateProxyAssembly
 * compiles that CodeDom with the C# provider. ServiceName, ServiceUrl and ProxyTypes are filled in
 * only as side effects of these calls, so they keep their initial values until a generation method
 * has run.
 */
namespace JalteZa.Framework
{
    using System;
    using System.CodeDom;
    using System.CodeDom.Compiler;
    using System.Web.Services.Description;
    using System.Reflection;
    using Microsoft.CSharp;
    using System.Xml.Schema;
    using System.Xml;
    using System.Net;

    public class WSDLProxyGen
    {
        private string _wsdlurl;
        private string _servicename;
        /// <summary>
        /// Replaced by the type collection of the generated namespace each time
        /// GenerateProxyAssembly runs; calling GenerateProxy alone leaves it unchanged.
        /// </summary>
        private CodeTypeDeclarationCollection _proxytypes;

        public string ServiceName { get { return this._servicename; } }
        public string WSDLUrl { get { return this._wsdlurl; } set { this._wsdlurl = value; } }
        
        /// <summary>
        /// Empty until it is set, or until GenerateProxy finds an endpoint location on the first
        /// port of the first service.
        /// </summary>
        private string _serviceurl = string.Empty;
        public string ServiceUrl
        {
            get
            {
                return _serviceurl;
            }
            set
            {
                _serviceurl = value;
            }
        }

        public CodeTypeDeclarationCollection ProxyTypes { get { return this._proxytypes; } }
        /// <summary>
        /// One log shared by all instances; ReadService writes schema and document import failures
        /// to it.
        /// </summary>
        private static Log log = new Log("WSDLProxyGen log");

        public WSDLProxyGen(string WSDLUrl)
        {
            // The service name stays empty until GenerateProxy reads a description that declares
            // at least one service.
            this._servicename = "";
            this._wsdlurl = WSDLUrl;
            this._proxytypes = new CodeTypeDeclarationCollection();
        }

        public Assembly GenerateProxyAssembly()
        {
            // Defaults to an in-memory assembly and no credentials.
            return this.GenerateProxyAssembly(true);
        }

        public Assembly GenerateProxyAssembly(bool generateInMemory)
        {
            // Null credentials make ReadService open each URL directly with XmlTextReader instead
            // of an authenticated web request.
            return this.GenerateProxyAssembly(generateInMemory, null);
        }

        public Assembly GenerateProxyAssembly(bool generateInMemory, ICredentials credentials)
        {
            CodeCompileUnit codeComp = this.GenerateProxy(credentials);
            // GenerateProxy adds exactly one namespace to the compile unit, so index 0 is the one
            // the importer filled.
            CodeNamespace cns = codeComp.Namespaces[0];
            // ProxyTypes is updated before compiling, so it reflects the generated types even when
            // compilation fails.
            this._proxytypes = cns.Types;

            CSharpCodeProvider csProv = new CSharpCodeProvider();
            CompilerParameters prms = new CompilerParameters();
            prms.GenerateExecutable = false;
            prms.GenerateInMemory = generateInMemory;
            // References the framework assemblies that the generated proxy classes are compiled
            // against.
            prms.ReferencedAssemblies.Add("System.dll");
            prms.ReferencedAssemblies.Add("System.Xml.dll");
            prms.ReferencedAssemblies.Add("System.Data.dll");
            prms.ReferencedAssemblies.Add("System.Web.dll");
            prms.ReferencedAssemblies.Add("System.Web.Services.dll");

            CompilerResults cresults = csProv.CompileAssemblyFromDom(prms, new CodeCompileUnit[] { codeComp });
            // Any compiler error yields null, and the error list in cresults is not passed on to
            // the caller.
            if (cresults.Errors.HasErrors) return null;
            return cresults.CompiledAssembly;
        }

        public CodeCompileUnit GenerateProxy()
        {
            return this.GenerateProxy(null);
        }

        /// <summary>
        /// it will read all service definitions including imported.
        /// </summary>
        private static ServiceDescription ReadService(ICredentials credentials, string url, ServiceDescriptionImporter importer)
        {
            string serviceUrl = string.Empty;

            XmlTextReader reader = null;
            WebResponse resp = null;
            // With credentials the description is fetched through an HttpWebRequest so the
            // credentials go with the request; without them XmlTextReader opens the URL or file
            // path itself.
            if (credentials != null)
            {
                HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(url);
                req.Credentials = credentials;
                resp = req.GetResponse();
                reader = new XmlTextReader(resp.GetResponseStream());
            }
            else
                reader = new XmlTextReader(url);

            // A DTD in the description is skipped rather than processed.
            reader.DtdProcessing = DtdProcessing.Ignore;

            ServiceDescription service_desc;
            try
            {
                service_desc = ServiceDescription.Read(reader);
            }
            finally
            {
                // Closes the reader and any web response even when parsing throws.
                reader.Close();
                if (resp != null) resp.Close();
            }
            
            // Only the first port of the first service is consulted; its first extension gives the
            // endpoint when it is a SOAP or HTTP address binding, and otherwise serviceUrl stays
            // empty.
            if (service_desc.Services.Count > 0)
            {
                if (service_desc.Services[0].Ports.Count > 0
                    && service_desc.Services[0].Ports[0].Extensions.Count > 0)
                {
                    if (service_desc.Services[0].Ports[0].Extensions[0] is SoapAddressBinding)
                    {
                        serviceUrl = (service_desc.Services[0].Ports[0].Extensions[0] as SoapAddressBinding).Location;
                    }
                    else if (service_desc.Services[0].Ports[0].Extensions[0] is HttpAddressBinding)
                    {
                        serviceUrl = (service_desc.Services[0].Ports[0].Extensions[0] as HttpAddressBinding).Location;
                    }
                }
            }


            // A URL the Uri class cannot parse is treated as not being a file.
            bool isFile = false;
            try
            {
                Uri tmpUri = new Uri(url);
                isFile = tmpUri.IsFile;
            }
            catch { }

            Uri serviceUri = null;

            if (isFile)
            {
                // A local file resolves relative imports against its own directory; for example, a
                // description at C:\wsdl\svc.wsdl gives the base C:\wsdl\.
                string temp = System.IO.Path.GetDirectoryName(url) + "\\";
                serviceUri = new Uri(temp);
            }
            else
            {
                // For a web address, relative imports resolve against the description's own
                // address; when that is not absolute, the endpoint address from the first port is
                // used, and with no endpoint they must be absolute.
                if (!Uri.TryCreate(url, UriKind.Absolute, out serviceUri) && !string.IsNullOrEmpty(serviceUrl))
                    serviceUri = new Uri(serviceUrl);
            }

            XmlSchemaSet xmlSchemas = new XmlSchemaSet();
            // With credentials, imported schemas are downloaded through a resolver that carries
            // them.
            if (credentials != null)
            {
                XmlUrlResolver resolver = new XmlUrlResolver();
                resolver.Credentials = credentials;
                xmlSchemas.XmlResolver = resolver;
            }

            foreach (XmlSchema schema in service_desc.Types.Schemas)
            {
                // any schema import we shoud resolve.
                foreach (XmlSchemaObject o in schema.Includes)
                {
                    if( o is XmlSchemaImport)
                    {
                        XmlSchemaImport importSchema = o as XmlSchemaImport;
                        if (importSchema.SchemaLocation != null)
                        {
                            try
                            {
                                // Relative schema locations are combined with the base found
                                // above; for example, a base directory and the location types.xsd
                                // give types.xsd inside that directory.
                                Uri uri = null;
                                if (serviceUri != null)
                                    uri = new Uri(serviceUri, importSchema.SchemaLocation);
                                else uri = new Uri(importSchema.SchemaLocation);

                                // Adding by namespace and URI loads the schema through the set's
                                // resolver, and the loaded schema is then handed to the importer.
                                XmlSchema s = xmlSchemas.Add(importSchema.Namespace, uri.ToString());
                                importer.Schemas.Add(s);
                                // Clearing the location leaves the import as a namespace reference
                                // only, with its schema supplied through importer.Schemas. If
                                // loading fails, the error is logged and the location is left as
                                // it was.
                                importSchema.SchemaLocation = null;
                            }
                            catch (Exception ex)
                            {
                                if (log.IsErrorEnabled) log.LogError(null, ex);
                            }
                        }
                    }

                }

                // The inline schema itself is added after its imports have been handled.
                xmlSchemas.Add(schema);
            }

            // RetrievalUrl must be set before the description is registered, because IsAlreadyRead
            // matches later imports against it. Recursive calls pass AbsoluteUri, so that is the
            // form stored for imported documents.
            service_desc.RetrievalUrl = url;
            importer.AddServiceDescription(service_desc, null, null);

            foreach (Import import in service_desc.Imports)
            {
                if (import.Location != null)
                {
                    // The URI is built outside the try, so a location that cannot form a URI
                    // throws out of this method, while failures while reading the import are only
                    // logged.
                    Uri uri = null;
                    if (serviceUri != null)
                        uri = new Uri(serviceUri, import.Location);
                    else uri = new Uri(import.Location);

                    try
                    {
                        // Recurses with the same importer and credentials; documents already read
                        // are skipped.
                        if (!IsAlreadyRead(importer, uri.AbsoluteUri))
                            ReadService(credentials, uri.AbsoluteUri, importer);
                    }
                    catch (Exception ex)
                    {
                        log.LogError(null, ex, "Cannot import document " + uri.AbsoluteUri);
                    }
                }
            }

            // Returns only this document's description; imported descriptions reach the caller
            // through the importer.
            return service_desc;
        }

        private static bool IsAlreadyRead(ServiceDescriptionImporter importer, string url)
        {
            // Compares exact strings, so the same document reached through differently written
            // URLs is read again.
            foreach (ServiceDescription sd in importer.ServiceDescriptions)
            {
                if (sd.RetrievalUrl == url) return true;
            }
            return false;
        }

        public CodeCompileUnit GenerateProxy(ICredentials credentials)
        {
            ServiceDescriptionImporter sdi = new ServiceDescriptionImporter();
            ServiceDescription serv_desc = ReadService(credentials, this._wsdlurl, sdi);

            if (serv_desc.Services.Count > 0)
            {
                // Uses the same first-service, first-port rule as ReadService, but stores the
                // results on the instance.
                _servicename = serv_desc.Services[0].Name;
                if (serv_desc.Services[0].Ports.Count > 0
                    && serv_desc.Services[0].Ports[0].Extensions.Count > 0)
                {
                    if (serv_desc.Services[0].Ports[0].Extensions[0] is SoapAddressBinding)
                    {
                        _serviceurl = (serv_desc.Services[0].Ports[0].Extensions[0] as SoapAddressBinding).Location;
                    }
                    else if (serv_desc.Services[0].Ports[0].Extensions[0] is HttpAddressBinding)
                    {
                        _serviceurl = (serv_desc.Services[0].Ports[0].Extensions[0] as HttpAddressBinding).Location;
                    }
                }
            }

            // Client style makes the importer emit proxy classes for calling the service.
            sdi.Style = ServiceDescriptionImportStyle.Client;
            // The namespace has no name, so the generated types land in the global namespace when
            // compiled.
            CodeNamespace cns = new CodeNamespace();
            CodeCompileUnit ccu = new CodeCompileUnit();
            ccu.Namespaces.Add(cns);
            ServiceDescriptionImportWarnings impwarn = sdi.Import(cns, ccu);
            return ccu;
        }
    }
}
