/*
 * Tests a web-service client framework against a small SOAP calculator that runs in-process on a
 * loopback port for the whole fixture. Fixture setup starts the service and writes its WSDL,
 * pointing at the service's own Url, into a temporary file that the tests load. Teardown closes
 * the listener and deletes that file. One test turns the file into a model, regenerates C# from
 * it, compiles that source in memory and calls the service through it while a log plugin collects
 * the SOAP traffic. Another test builds a call by name with a dynamic proxy, and a third checks
 * that a type comparer tells two same-named classes apart.
 */
using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml;
using JalteZa.Framework;
using Microsoft.CSharp;
using NUnit.Framework;

namespace JalteZa.Tests.Framework
{
    /// <summary>
    /// A small SOAP service made up for these tests on 127.0.0.1: it serves its WSDL on "?WSDL"
    /// and answers Add(a, b, opt) with a + b (twice that when opt.Mode is Doubled), or a SOAP fault
    /// when b is negative.
    /// </summary>
    public class CalcSoapService
    {
        /// <summary>
        /// Answer binds this namespace to the prefix c to find a, b and opt/Mode in a request, and
        /// uses it on the AddResponse element. The dynamic proxy test also expects the proxy to
        /// report it as the service namespace.
        /// </summary>
        public const string Namespace = "http://tempuri.org/calc/";
        private readonly HttpListener listener = new HttpListener();
        private Thread thread;
        /// <summary>
        /// Address of the endpoint. It lies under the listener prefix, so requests to it reach
        /// Answer, and it is the location written into the WSDL's soap:address.
        /// </summary>
        public readonly string Url;

        public CalcSoapService()
        {
            // Binding a TcpListener to port 0 makes the OS pick a free port, which is read back
            // and released so the HttpListener can register it.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port + "/calc/Calc.asmx";
            // The prefix ends in a slash and covers the whole /calc/ path, so both a GET of
            // Calc.asmx?WSDL and POSTs to Url reach this listener.
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/calc/");
        }

        /// <summary>
        /// Builds a document/literal WSDL with the single operation Add. Only the soap:address
        /// location varies, so the fixture's file and the GET replies describe the same endpoint.
        /// opt may be left out (minOccurs 0), and Mode is a string enumeration, which the first
        /// test expects to be modelled as a DefinedEnumType.
        /// </summary>
        public static string Wsdl(string location)
        {
            return
@"<?xml version=""1.0"" encoding=""utf-8""?>
<wsdl:definitions xmlns:soap=""http://schemas.xmlsoap.org/wsdl/soap/"" xmlns:tns=""http://tempuri.org/calc/"" xmlns:s=""http://www.w3.org/2001/XMLSchema"" xmlns:wsdl=""http://schemas.xmlsoap.org/wsdl/"" targetNamespace=""http://tempuri.org/calc/"">
  <wsdl:types>
    <s:schema elementFormDefault=""qualified"" targetNamespace=""http://tempuri.org/calc/"">
      <s:element name=""Add"">
        <s:complexType>
          <s:sequence>
            <s:element minOccurs=""1"" maxOccurs=""1"" name=""a"" type=""s:int"" />
            <s:element minOccurs=""1"" maxOccurs=""1"" name=""b"" type=""s:int"" />
            <s:element minOccurs=""0"" maxOccurs=""1"" name=""opt"" type=""tns:Options"" />
          </s:sequence>
        </s:complexType>
      </s:element>
      <s:complexType name=""Options"">
        <s:sequence>
          <s:element minOccurs=""1"" maxOccurs=""1"" name=""Mode"" type=""tns:Mode"" />
          <s:element minOccurs=""0"" maxOccurs=""1"" name=""Label"" type=""s:string"" />
        </s:sequence>
      </s:complexType>
      <s:simpleType name=""Mode"">
        <s:restriction base=""s:string"">
          <s:enumeration value=""Plain"" />
          <s:enumeration value=""Doubled"" />
        </s:restriction>
      </s:simpleType>
      <s:element name=""AddResponse"">
        <s:complexType>
          <s:sequence>
            <s:element minOccurs=""1"" maxOccurs=""1"" name=""AddResult"" type=""s:int"" />
          </s:sequence>
        </s:complexType>
      </s:element>
    </s:schema>
  </wsdl:types>
  <wsdl:message name=""AddSoapIn""><wsdl:part name=""parameters"" element=""tns:Add"" /></wsdl:message>
  <wsdl:message name=""AddSoapOut""><wsdl:part name=""parameters"" element=""tns:AddResponse"" /></wsdl:message>
  <wsdl:portType name=""CalcSoap"">
    <wsdl:operation name=""Add""><wsdl:input message=""tns:AddSoapIn"" /><wsdl:output message=""tns:AddSoapOut"" /></wsdl:operation>
  </wsdl:portType>
  <wsdl:binding name=""CalcSoap"" type=""tns:CalcSoap"">
    <soap:binding transport=""http://schemas.xmlsoap.org/soap/http"" />
    <wsdl:operation name=""Add"">
      <soap:operation soapAction=""http://tempuri.org/calc/Add"" style=""document"" />
      <wsdl:input><soap:body use=""literal"" /></wsdl:input>
      <wsdl:output><soap:body use=""literal"" /></wsdl:output>
    </wsdl:operation>
  </wsdl:binding>
  <wsdl:service name=""Calc"">
    <wsdl:port name=""CalcSoap"" binding=""tns:CalcSoap""><soap:address location=""" + location + @""" /></wsdl:port>
  </wsdl:service>
</wsdl:definitions>";
        }

        /// <summary>
        /// Call once after construction. The listener starts before the thread, so IsListening is
        /// already true when Serve first checks it. A background thread keeps a blocked GetContext
        /// from holding the process open.
        /// </summary>
        public void Start()
        {
            listener.Start();
            thread = new Thread(Serve);
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// Closing the listener ends Serve: either the blocked GetContext fails and its catch
        /// returns, or IsListening turns false.
        /// </summary>
        public void Stop()
        {
            listener.Close();
        }

        /// <summary>
        /// Handles one request at a time on the thread made by Start. An exception from GetContext
        /// ends the loop, while one from Answer is swallowed so the loop goes on to the next
        /// request.
        /// </summary>
        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                try { Answer(context); }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Any GET, whatever its query string, gets the WSDL; every other method is read as a SOAP
        /// Add request. The reply is sent as UTF-8 XML with an explicit length, and closing the
        /// output stream completes the response.
        /// </summary>
        private void Answer(HttpListenerContext context)
        {
            string reply;
            int status = 200;
            if (context.Request.HttpMethod == "GET")
            {
                reply = Wsdl(Url);
            }
            else
            {
                XmlDocument request = new XmlDocument();
                request.Load(context.Request.InputStream);
                XmlNamespaceManager ns = new XmlNamespaceManager(request.NameTable);
                ns.AddNamespace("c", Namespace);
                // The XPath finds Add anywhere in the document, so the envelope prefix the client
                // chose does not matter. A missing a or b throws out of Answer into Serve's catch.
                int a = int.Parse(request.SelectSingleNode("//c:Add/c:a", ns).InnerText);
                int b = int.Parse(request.SelectSingleNode("//c:Add/c:b", ns).InnerText);
                // opt may be omitted, so mode can be null, and then the sum is not doubled.
                XmlNode mode = request.SelectSingleNode("//c:Add/c:opt/c:Mode", ns);
                // This check comes before the mode check, so a negative b yields a fault even with
                // Doubled. For example, Add(2, -1) returns status 500 with the fault string the
                // dynamic proxy test looks for.
                if (b < 0)
                {
                    status = 500;
                    reply = "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>b must not be negative</faultstring><detail /></soap:Fault>";
                }
                else
                {
                    // Example: a=2 and b=3 give 5 with no opt or with Plain, and 2 * 5 = 10 with
                    // Doubled, which are the values the tests assert.
                    int result = (mode != null && mode.InnerText == "Doubled") ? 2 * (a + b) : a + b;
                    reply = "<AddResponse xmlns=\"" + Namespace + "\"><AddResult>" + result + "</AddResult></AddResponse>";
                }
                // The fault and the result are wrapped in the same SOAP 1.1 envelope; at the HTTP
                // level only the status tells them apart.
                reply = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                    + reply + "</soap:Body></soap:Envelope>";
            }
            byte[] bytes = Encoding.UTF8.GetBytes(reply);
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.OutputStream.Close();
        }
    }

    [TestFixture]
    public class WebServiceTests
    {
        /// <summary>
        /// Created once in StartService and shared by every test in the fixture.
        /// </summary>
        private CalcSoapService service;
        private string wsdlFile;

        [TestFixtureSetUp]
        public void StartService()
        {
            service = new CalcSoapService();
            service.Start();
            // A GUID in the file name keeps runs from colliding on one file. The WSDL written
            // carries service.Url, so every client built from it targets this run's port.
            wsdlFile = Path.Combine(Path.GetTempPath(), "calc-" + Guid.NewGuid().ToString("N") + ".wsdl");
            File.WriteAllText(wsdlFile, CalcSoapService.Wsdl(service.Url));
        }

        [TestFixtureTearDown]
        public void StopService()
        {
            service.Stop();
            File.Delete(wsdlFile);
        }

        [Test]
        public void WsdlFileIsModelledRegeneratedAndCalled()
        {
            // The proxy generator and the parser read the same file. The asserts expect the
            // service name from wsdl:service and the URL from soap:address.
            WSDLProxyGen gen = new WSDLProxyGen(wsdlFile);
            Assembly proxyAssembly = gen.GenerateProxyAssembly(true);
            Assert.IsNotNull(proxyAssembly);
            Assert.AreEqual("Calc", gen.ServiceName);
            Assert.AreEqual(service.Url, gen.ServiceUrl);

            WebserviceParser parser = new WebserviceParser();
            parser.Load(wsdlFile);
            WebserviceProxyDefinition definition = parser.Parse(new Type[0]);
            Assert.AreEqual("Calc", definition.ProxyClassName);
            WebServiceMethodInfo add = definition.GetMethodbyMessageName("Add");
            // Params counts a, b and the optional opt, so Invoke takes three arguments. Passing
            // null for opt leaves the sum undoubled: 2 + 3 = 5.
            Assert.AreEqual(3, add.Params.Length);
            Assert.AreEqual(5, add.Invoke(new object[] { 2, 3, null }));
            // Options is modelled as a container whose Mode property refers to the enum type by
            // the name Mode.
            ContainerType options = (ContainerType)definition.GetTypebyName("Options");
            Assert.AreEqual("Mode", options.GetProperty("Mode").TypeDef.TypeName);
            Assert.IsInstanceOf(typeof(DefinedEnumType), definition.GetTypebyName("Mode"));
            // A WSE proxy generated first leaves the plain proxy to come.
            new WebserviceProxyGeneration().GenerateWSEProxy(definition, "Wse");
            StringAssert.Contains("class Calc", new WebserviceProxyGeneration().GenerateProxy(definition, "Plain"));

            // The model is stored and read back whole.
            WebserviceProxyDefinition copy = (WebserviceProxyDefinition)new ObjectStorage().DeserializeFromString(new ObjectStorage().SerializeToString(definition));
            Assert.AreEqual(definition.ProxyDefinedTypes.Length, copy.ProxyDefinedTypes.Length);
            Assert.IsTrue(((ContainerType)copy.GetTypebyName("Options")).CompareData(options));

            // The regenerated proxy and types compile, and the proxy calls the service.
            string source = new WebserviceProxyGeneration().GenerateProxyAndTypes(definition, "Regenerated", false);
            // The enum must appear in the source, because below Options.Mode is set through
            // Enum.Parse on Regenerated.Mode.
            StringAssert.Contains("enum Mode", source);
            CompilerParameters cp = new CompilerParameters();
            cp.GenerateInMemory = true;
            cp.ReferencedAssemblies.Add("System.dll");
            cp.ReferencedAssemblies.Add("System.Xml.dll");
            cp.ReferencedAssemblies.Add("System.Web.Services.dll");
            // The source gets using JalteZa.Framework prepended, so the framework assembly is
            // referenced by its file location.
            cp.ReferencedAssemblies.Add(typeof(ContainerType).Assembly.Location);
            CompilerResults results = new CSharpCodeProvider().CompileAssemblyFromSource(cp, "using System;\nusing JalteZa.Framework;\n" + source);
            // The first compiler error, if there is one, becomes the failure message.
            Assert.AreEqual(0, results.Errors.Count, results.Errors.Count > 0 ? results.Errors[0].ToString() : "");

            // The compiled types live under the namespace passed to GenerateProxyAndTypes, here
            // Regenerated.
            Type calcType = results.CompiledAssembly.GetType("Regenerated.Calc");
            object calc = Activator.CreateInstance(calcType);
            // Url is set explicitly to this run's address before the call.
            calcType.GetProperty("Url").SetValue(calc, service.Url, null);
            Type optionsType = results.CompiledAssembly.GetType("Regenerated.Options");
            object opt = Activator.CreateInstance(optionsType);
            optionsType.GetProperty("Mode").SetValue(opt, Enum.Parse(results.CompiledAssembly.GetType("Regenerated.Mode"), "Doubled"), null);
            // The regenerated methods carry [LogTraceExtension]: both SOAP messages are logged.
            MessageCollector collector = new MessageCollector();
            // Log.Plugin is global. The previous plugin is restored in finally, so a failing call
            // does not leave the collector installed for later tests.
            ILogPlugin previous = Log.Plugin;
            Log.Plugin = collector;
            try
            {
                // Doubled applied to 2 and 3 gives 2 * (2 + 3) = 10.
                Assert.AreEqual(10, calcType.GetMethod("Add").Invoke(calc, new object[] { 2, 3, opt }));
            }
            finally
            {
                Log.Plugin = previous;
            }
            // A logged message containing the request's Mode element shows the outgoing body was
            // logged; the next assert checks the same for the response's AddResult.
            Assert.IsTrue(collector.Messages.Exists(delegate(string m) { return m.Contains("<Mode>Doubled</Mode>"); }));
            Assert.IsTrue(collector.Messages.Exists(delegate(string m) { return m.Contains("<AddResult>10</AddResult>"); }));

            // The same parser loading another description describes that service's client.
            string otherFile = wsdlFile + ".other.wsdl";
            // Only the service name differs, so this checks that a second Load on the same parser
            // replaces what it read before instead of still reporting Calc.
            File.WriteAllText(otherFile, CalcSoapService.Wsdl(service.Url).Replace("wsdl:service name=\"Calc\"", "wsdl:service name=\"Calc2\""));
            try
            {
                parser.Load(otherFile);
                Assert.AreEqual("Calc2", parser.Parse(new Type[0]).ProxyClassName);
            }
            finally
            {
                File.Delete(otherFile);
            }
        }

        /// <summary>
        /// Enables every severity, so no message is filtered out before OnLogMessage adds it to
        /// Messages.
        /// </summary>
        private class MessageCollector : ILogPlugin
        {
            public readonly System.Collections.Generic.List<string> Messages = new System.Collections.Generic.List<string>();

            public bool IsLevelEnabled(LogSeverity severity)
            {
                return true;
            }

            public bool OnLogMessage(object source, string message, Exception ex, LogSeverity severity)
            {
                Messages.Add(message);
                return true;
            }
        }

        [Test]
        public void MethodIsCalledByNameThroughDynamicProxy()
        {
            // No WSDL file is used here, only the service Url. Add is declared by hand with its
            // name, return type and two parameters, leaving out opt, and the proxy is still
            // expected to report the service's name and namespace.
            DynamicProxy proxy = new DynamicProxy(service.Url);
            DynamicWebMethod add = new DynamicWebMethod("Add");
            add.ReturnType = typeof(int);
            add.AddParameter("a", typeof(int));
            add.AddParameter("b", typeof(int));
            proxy.AddMethod(add);
            Assert.AreEqual("Calc", proxy.ServiceName);
            Assert.AreEqual(CalcSoapService.Namespace, proxy.ServiceNamespace);
            Assert.AreEqual(5, proxy.InvokeMethod("Add", new object[] { 2, 3 }));

            // A SOAP fault reaches the caller as the inner exception.
            try
            {
                // b = -1 makes the service answer 500 with a fault. The exception the proxy throws
                // carries the SoapException as its inner exception, so the asserts inspect
                // InnerException.
                proxy.InvokeMethod("Add", new object[] { 2, -1 });
                Assert.Fail("no exception");
            }
            catch (Exception e)
            {
                Assert.IsInstanceOf(typeof(System.Web.Services.Protocols.SoapException), e.InnerException);
                StringAssert.Contains("b must not be negative", e.InnerException.Message);
            }
            // A method name never added with AddMethod is refused with ArgumentException.
            Assert.Throws<ArgumentException>(delegate { proxy.InvokeMethod("Subtract", new object[] { 2, 3 }); });
        }

        [Test]
        public void TypeComparerTellsApartClassesWithTheSameName()
        {
            Assert.IsTrue(TypeComparer.TypesAreEquals(typeof(Shape1.Box), typeof(Shape1.Box)));
            Assert.IsFalse(TypeComparer.TypesAreEquals(typeof(Shape1.Box), typeof(Shape2.Box)));
        }
    }
}

namespace JalteZa.Tests.Framework.Shape1
{
    /// <summary>
    /// Shares its simple name with Shape2.Box but differs in namespace and in its only property, an
    /// int Width where that one has a string Label.
    /// </summary>
    public class Box { public int Width { get; set; } }
}

namespace JalteZa.Tests.Framework.Shape2
{
    public class Box { public string Label { get; set; } }
}
