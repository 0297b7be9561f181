/*
 * Sends each call to an exchange server as a synchronous SOAP request over HTTP and returns what
 * the server answers. Each method puts its arguments into an object array in the same order as its
 * signature. It passes that array to the inherited Invoke along with the name of its web message,
 * then casts the first result element to its return type; void methods ignore the result. The
 * class keeps no state between calls beyond inherited settings such as Url, so the order of calls
 * is left to the caller and the server. Login returns a string, and every other method takes a
 * sessionID string as its first argument.
 */
namespace JalteZa.Core.ExchangeWebService {
    using System.Web.Services;
    using System.Web.Services.Protocols;

    /// <summary>
    /// SOAP client of the ExchangeService web service, which gives remote access to the exchanges of
    /// a server. Messages, queries and other objects travel as BinaryFormatter bytes; overloads are
    /// told apart on the wire by their MessageName (Get, Get1, Get2, ...).
    /// </summary>
    [System.Web.Services.WebServiceBindingAttribute(Name="ExchangeServiceSoap", Namespace="http://tempuri.org/")]
    public class ExchangeService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Sets every new instance to a fixed default endpoint on the local machine. To reach
        /// another server, set Url after construction and before the first call, because Invoke
        /// reads it again for each request.
        /// </summary>
        public ExchangeService() {
            this.Url = "http://localhost:11080/ExchangeService/ExchangeService.asmx";
        }

        /// <summary>
        /// Invoke matches the object array to the parameters by position, so the array order must
        /// follow the signature: userid first, then password. The LoginResult element of the reply
        /// comes back as element 0 of results.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Login", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("LoginResult")]
        public string Login(string userid, string password) {
            // A SOAP fault from the server surfaces as a SoapException, and a network or HTTP
            // failure as a WebException. Both are thrown straight out of this call, since nothing
            // here catches them; the same holds for every method below.
            object[] results = this.Invoke("Login", new object[] {userid, password});
            // results holds the return value first, followed by any out or ref values. None are
            // declared here, so only index 0 is read.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Checks one message id per request; with no batch form, checking 20 ids costs 20 round
        /// trips. The bool result is unboxed from element 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Contains", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ContainsResult")]
        public bool Contains(string sessionID, string exchangeName, string messageID) {
            object[] results = this.Invoke("Contains", new object[] {sessionID, exchangeName, messageID});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// The query bytes are written as base64 text inside the request element, so a 300-byte
        /// query travels as 400 characters. The reply carries an int, unboxed from element 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RunCommand", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("RunCommandResult")]
        public int RunCommand(string sessionID, string exchangeName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] query) {
            object[] results = this.Invoke("RunCommand", new object[] {sessionID, exchangeName, query});
            return ((int)(results[0]));
        }

        /// <summary>
        /// Has the same C# name as the form above but goes out as a separate operation. It adds
        /// allowAsync after the query and returns nothing, yet the call still blocks until the
        /// empty response arrives, because Invoke is synchronous.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="RunCommand1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RunCommand1", RequestElementName="RunCommand1", RequestNamespace="http://tempuri.org/", ResponseElementName="RunCommand1Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RunCommand(string sessionID, string exchangeName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] query, bool allowAsync) {
            // The string passed to Invoke is the message name, not the C# method name. Invoke uses
            // it to find this overload's action and element names, so it must stay in step with
            // the MessageName attribute above.
            this.Invoke("RunCommand1", new object[] {sessionID, exchangeName, query, allowAsync});
        }

        /// <summary>
        /// Fetches by a single message id and returns the reply bytes as they arrive, still
        /// serialized; turning them back into an object is left to the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetResult", DataType="base64Binary")]
        public byte[] Get(string sessionID, string exchangeName, string messageID) {
            object[] results = this.Invoke("Get", new object[] {sessionID, exchangeName, messageID});
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// Sends two serialized blobs, attributes then queryType, as separate base64 elements. The
        /// Get1Result element is decoded back into a byte array before the cast.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="Get1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get1", RequestElementName="Get1", RequestNamespace="http://tempuri.org/", ResponseElementName="Get1Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Get1Result", DataType="base64Binary")]
        public byte[] Get(string sessionID, string exchangeName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] attributes, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] queryType) {
            object[] results = this.Invoke("Get1", new object[] {sessionID, exchangeName, attributes, queryType});
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// Sends count as an int element. Nothing here checks it, so zero or a negative value
        /// reaches the server unchanged, and the server's reply alone decides the result.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="Get2")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get2", RequestElementName="Get2", RequestNamespace="http://tempuri.org/", ResponseElementName="Get2Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Get2Result", DataType="base64Binary")]
        public byte[] Get(string sessionID, string exchangeName, int count) {
            object[] results = this.Invoke("Get2", new object[] {sessionID, exchangeName, count});
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// Extends the count form with ordering. attributeToOrderBy is sent as text and order as
        /// serialized bytes, so the two travel as separate elements.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="Get3")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get3", RequestElementName="Get3", RequestNamespace="http://tempuri.org/", ResponseElementName="Get3Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Get3Result", DataType="base64Binary")]
        public byte[] Get(string sessionID, string exchangeName, int count, string attributeToOrderBy, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] order) {
            object[] results = this.Invoke("Get3", new object[] {sessionID, exchangeName, count, attributeToOrderBy, order});
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// Has the same parameter types as the first RunCommand form but calls a different
        /// operation: the same query bytes sent here come back as Get4Result bytes instead of an
        /// int.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="Get4")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get4", RequestElementName="Get4", RequestNamespace="http://tempuri.org/", ResponseElementName="Get4Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Get4Result", DataType="base64Binary")]
        public byte[] Get(string sessionID, string exchangeName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] query) {
            object[] results = this.Invoke("Get4", new object[] {sessionID, exchangeName, query});
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// Combines count, both filter blobs and ordering in seven arguments. count is third and
        /// order is last; because Invoke assigns by index, reordering the array without reordering
        /// the signature would send values under the wrong element names.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="Get5")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get5", RequestElementName="Get5", RequestNamespace="http://tempuri.org/", ResponseElementName="Get5Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Get5Result", DataType="base64Binary")]
        public byte[] Get(string sessionID, string exchangeName, int count, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] attributes, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] queryType, string attributeToOrderBy, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] order) {
            object[] results = this.Invoke("Get5", new object[] {sessionID, exchangeName, count, attributes, queryType, attributeToOrderBy, order});
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// Takes two strings after the exchange name, payloadTypeName and then messageID. Swapping
        /// them at a call site still compiles because both are strings, so callers must keep the
        /// order themselves.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="Get6")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get6", RequestElementName="Get6", RequestNamespace="http://tempuri.org/", ResponseElementName="Get6Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Get6Result", DataType="base64Binary")]
        public byte[] Get(string sessionID, string exchangeName, string payloadTypeName, string messageID) {
            object[] results = this.Invoke("Get6", new object[] {sessionID, exchangeName, payloadTypeName, messageID});
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// Sends a type name string followed by an int count; as in the other count forms, count is
        /// not checked here.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="Get7")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get7", RequestElementName="Get7", RequestNamespace="http://tempuri.org/", ResponseElementName="Get7Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Get7Result", DataType="base64Binary")]
        public byte[] Get(string sessionID, string exchangeName, string payloadTypeName, int count) {
            object[] results = this.Invoke("Get7", new object[] {sessionID, exchangeName, payloadTypeName, count});
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// Adds attributeToOrderBy and order bytes after the type name and count, in that order,
        /// matching the six-element array below.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="Get8")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get8", RequestElementName="Get8", RequestNamespace="http://tempuri.org/", ResponseElementName="Get8Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Get8Result", DataType="base64Binary")]
        public byte[] Get(string sessionID, string exchangeName, string payloadTypeName, int count, string attributeToOrderBy, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] order) {
            object[] results = this.Invoke("Get8", new object[] {sessionID, exchangeName, payloadTypeName, count, attributeToOrderBy, order});
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// The widest Get form, with eight arguments. attributes, queryType and order each go out
        /// as their own base64 element, so the request body grows by about four thirds of the three
        /// blobs' combined size, e.g. 3 × 300 bytes become 1200 characters.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="Get9")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get9", RequestElementName="Get9", RequestNamespace="http://tempuri.org/", ResponseElementName="Get9Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Get9Result", DataType="base64Binary")]
        public byte[] Get(string sessionID, string exchangeName, string payloadTypeName, int count, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] attributes, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] queryType, string attributeToOrderBy, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] order) {
            object[] results = this.Invoke("Get9", new object[] {sessionID, exchangeName, payloadTypeName, count, attributes, queryType, attributeToOrderBy, order});
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// Unlike the Get forms, this returns a string array read from the GetListResult array
        /// element, not serialized bytes, so callers need no further decoding.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetListResult")]
        public string[] GetList(string sessionID, string exchangeName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] attributes, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] queryType) {
            object[] results = this.Invoke("GetList", new object[] {sessionID, exchangeName, attributes, queryType});
            return ((string[])(results[0]));
        }

        /// <summary>
        /// Inserts a type name string between the exchange name and the two filter blobs; the order
        /// in the array below follows that.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetList1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetList1", RequestElementName="GetList1", RequestNamespace="http://tempuri.org/", ResponseElementName="GetList1Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetList1Result")]
        public string[] GetList(string sessionID, string exchangeName, string payloadTypeName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] attributes, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] queryType) {
            object[] results = this.Invoke("GetList1", new object[] {sessionID, exchangeName, payloadTypeName, attributes, queryType});
            return ((string[])(results[0]));
        }

        /// <summary>
        /// Sends only the session, exchange name and type name, with no filter blobs, and returns
        /// the strings of GetList2Result.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetList2")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetList2", RequestElementName="GetList2", RequestNamespace="http://tempuri.org/", ResponseElementName="GetList2Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetList2Result")]
        public string[] GetList(string sessionID, string exchangeName, string payloadTypeName) {
            object[] results = this.Invoke("GetList2", new object[] {sessionID, exchangeName, payloadTypeName});
            return ((string[])(results[0]));
        }

        /// <summary>
        /// The narrowest list form: only the session and exchange name are sent.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetList3")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetList3", RequestElementName="GetList3", RequestNamespace="http://tempuri.org/", ResponseElementName="GetList3Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetList3Result")]
        public string[] GetList(string sessionID, string exchangeName) {
            object[] results = this.Invoke("GetList3", new object[] {sessionID, exchangeName});
            return ((string[])(results[0]));
        }

        /// <summary>
        /// Sends only the session and exchange name, with no id or count, and returns the reply
        /// bytes undecoded.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Pop", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("PopResult", DataType="base64Binary")]
        public byte[] Pop(string sessionID, string exchangeName) {
            object[] results = this.Invoke("Pop", new object[] {sessionID, exchangeName});
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// Adds a single message id as the third element of the request.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="Pop1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Pop1", RequestElementName="Pop1", RequestNamespace="http://tempuri.org/", ResponseElementName="Pop1Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Pop1Result", DataType="base64Binary")]
        public byte[] Pop(string sessionID, string exchangeName, string messageID) {
            object[] results = this.Invoke("Pop1", new object[] {sessionID, exchangeName, messageID});
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// Sends an int count; as with Get, zero or negative values are passed through unchanged.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="Pop2")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Pop2", RequestElementName="Pop2", RequestNamespace="http://tempuri.org/", ResponseElementName="Pop2Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Pop2Result", DataType="base64Binary")]
        public byte[] Pop(string sessionID, string exchangeName, int count) {
            object[] results = this.Invoke("Pop2", new object[] {sessionID, exchangeName, count});
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// Sends a type name string before the count; both go out as plain elements.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="Pop3")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Pop3", RequestElementName="Pop3", RequestNamespace="http://tempuri.org/", ResponseElementName="Pop3Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Pop3Result", DataType="base64Binary")]
        public byte[] Pop(string sessionID, string exchangeName, string payloadTypeName, int count) {
            object[] results = this.Invoke("Pop3", new object[] {sessionID, exchangeName, payloadTypeName, count});
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// Takes two strings after the exchange name, payloadTypeName and then messageID. As with
        /// Get6, swapping them still compiles, so the order rests on the caller.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="Pop4")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Pop4", RequestElementName="Pop4", RequestNamespace="http://tempuri.org/", ResponseElementName="Pop4Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Pop4Result", DataType="base64Binary")]
        public byte[] Pop(string sessionID, string exchangeName, string payloadTypeName, string messageID) {
            object[] results = this.Invoke("Pop4", new object[] {sessionID, exchangeName, payloadTypeName, messageID});
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// Returns nothing, so success can only be told by the absence of an exception; the
        /// response carries no value to check.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Remove", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Remove(string sessionID, string exchangeName, string messageID) {
            this.Invoke("Remove", new object[] {sessionID, exchangeName, messageID});
        }

        /// <summary>
        /// Sends the whole string array as a sequence of elements in one request, so removing 50
        /// ids costs one round trip instead of the 50 that the single-id form needs.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="Remove1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Remove1", RequestElementName="Remove1", RequestNamespace="http://tempuri.org/", ResponseElementName="Remove1Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Remove(string sessionID, string exchangeName, string[] messageIDs) {
            this.Invoke("Remove1", new object[] {sessionID, exchangeName, messageIDs});
        }

        /// <summary>
        /// Identifies its target by serialized message bytes instead of an id string; the bytes are
        /// base64-encoded like every other byte array parameter here.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="Remove2")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Remove2", RequestElementName="Remove2", RequestNamespace="http://tempuri.org/", ResponseElementName="Remove2Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Remove(string sessionID, string exchangeName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] message) {
            this.Invoke("Remove2", new object[] {sessionID, exchangeName, message});
        }

        /// <summary>
        /// Sends payloadTypeName and then messageID, two strings whose order the compiler cannot
        /// check.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="Remove3")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Remove3", RequestElementName="Remove3", RequestNamespace="http://tempuri.org/", ResponseElementName="Remove3Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Remove(string sessionID, string exchangeName, string payloadTypeName, string messageID) {
            this.Invoke("Remove3", new object[] {sessionID, exchangeName, payloadTypeName, messageID});
        }

        /// <summary>
        /// Combines a type name with a batch of ids, so one request carries every id in the array.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="Remove4")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Remove4", RequestElementName="Remove4", RequestNamespace="http://tempuri.org/", ResponseElementName="Remove4Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Remove(string sessionID, string exchangeName, string payloadTypeName, string[] messageIDs) {
            this.Invoke("Remove4", new object[] {sessionID, exchangeName, payloadTypeName, messageIDs});
        }

        /// <summary>
        /// Returns a long, so counts above int.MaxValue (2147483647) still fit; element 0 is
        /// unboxed directly as a long.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetCountResult")]
        public long GetCount(string sessionID, string exchangeName) {
            object[] results = this.Invoke("GetCount", new object[] {sessionID, exchangeName});
            return ((long)(results[0]));
        }

        /// <summary>
        /// Adds a type name string as the third element; the result is again a long.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetCount1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCount1", RequestElementName="GetCount1", RequestNamespace="http://tempuri.org/", ResponseElementName="GetCount1Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetCount1Result")]
        public long GetCount(string sessionID, string exchangeName, string payloadTypeName) {
            object[] results = this.Invoke("GetCount1", new object[] {sessionID, exchangeName, payloadTypeName});
            return ((long)(results[0]));
        }

        /// <summary>
        /// Takes a single message id and returns undecoded bytes from GetAndLeaseResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAndLease", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetAndLeaseResult", DataType="base64Binary")]
        public byte[] GetAndLease(string sessionID, string exchangeName, string messageID) {
            object[] results = this.Invoke("GetAndLease", new object[] {sessionID, exchangeName, messageID});
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// Sends a type name and then a message id, both strings, so their order must be kept by
        /// the caller.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetAndLease1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAndLease1", RequestElementName="GetAndLease1", RequestNamespace="http://tempuri.org/", ResponseElementName="GetAndLease1Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetAndLease1Result", DataType="base64Binary")]
        public byte[] GetAndLease(string sessionID, string exchangeName, string payloadTypeName, string messageID) {
            object[] results = this.Invoke("GetAndLease1", new object[] {sessionID, exchangeName, payloadTypeName, messageID});
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// Sends serialized attributes bytes instead of an id; the bytes go out as base64 text.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetAndLease2")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAndLease2", RequestElementName="GetAndLease2", RequestNamespace="http://tempuri.org/", ResponseElementName="GetAndLease2Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetAndLease2Result", DataType="base64Binary")]
        public byte[] GetAndLease(string sessionID, string exchangeName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] attributes) {
            object[] results = this.Invoke("GetAndLease2", new object[] {sessionID, exchangeName, attributes});
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// Sends a type name string followed by the attributes bytes.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetAndLease3")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAndLease3", RequestElementName="GetAndLease3", RequestNamespace="http://tempuri.org/", ResponseElementName="GetAndLease3Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetAndLease3Result", DataType="base64Binary")]
        public byte[] GetAndLease(string sessionID, string exchangeName, string payloadTypeName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] attributes) {
            object[] results = this.Invoke("GetAndLease3", new object[] {sessionID, exchangeName, payloadTypeName, attributes});
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// Returns a string rather than bytes. This class keeps no copy of it, so a caller that
        /// needs the value later must store it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Lease", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("LeaseResult")]
        public string Lease(string sessionID, string exchangeName, string messageID) {
            object[] results = this.Invoke("Lease", new object[] {sessionID, exchangeName, messageID});
            return ((string)(results[0]));
        }

        /// <summary>
        /// Sends payloadTypeName and then messageID, again two strings in a fixed order.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="Lease1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Lease1", RequestElementName="Lease1", RequestNamespace="http://tempuri.org/", ResponseElementName="Lease1Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Lease1Result")]
        public string Lease(string sessionID, string exchangeName, string payloadTypeName, string messageID) {
            object[] results = this.Invoke("Lease1", new object[] {sessionID, exchangeName, payloadTypeName, messageID});
            return ((string)(results[0]));
        }

        /// <summary>
        /// Takes a leaseID string and returns nothing. Nothing here checks where the string came
        /// from, so whatever the caller passes reaches the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Consume", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Consume(string sessionID, string exchangeName, string leaseID) {
            this.Invoke("Consume", new object[] {sessionID, exchangeName, leaseID});
        }

        /// <summary>
        /// Inserts a type name string before the leaseID; the array below keeps that order.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="Consume1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Consume1", RequestElementName="Consume1", RequestNamespace="http://tempuri.org/", ResponseElementName="Consume1Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Consume(string sessionID, string exchangeName, string payloadTypeName, string leaseID) {
            this.Invoke("Consume1", new object[] {sessionID, exchangeName, payloadTypeName, leaseID});
        }

        /// <summary>
        /// Sends only the session, exchange name and leaseID, and returns nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReleaseLease", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ReleaseLease(string sessionID, string exchangeName, string leaseID) {
            this.Invoke("ReleaseLease", new object[] {sessionID, exchangeName, leaseID});
        }

        /// <summary>
        /// Adds a type name string before the leaseID, matching the pattern of Consume1.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="ReleaseLease1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReleaseLease1", RequestElementName="ReleaseLease1", RequestNamespace="http://tempuri.org/", ResponseElementName="ReleaseLease1Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ReleaseLease(string sessionID, string exchangeName, string payloadTypeName, string leaseID) {
            this.Invoke("ReleaseLease1", new object[] {sessionID, exchangeName, payloadTypeName, leaseID});
        }

        /// <summary>
        /// There is no form with a type name, unlike Consume and ReleaseLease, so only this one
        /// message exists for it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RenewLease", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RenewLease(string sessionID, string exchangeName, string leaseID) {
            this.Invoke("RenewLease", new object[] {sessionID, exchangeName, leaseID});
        }

        /// <summary>
        /// Sends a leaseID and message bytes together in one request, so both reach the server in a
        /// single round trip.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ConsumeAndPost", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ConsumeAndPost(string sessionID, string exchangeName, string leaseID, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] message) {
            this.Invoke("ConsumeAndPost", new object[] {sessionID, exchangeName, leaseID, message});
        }

        /// <summary>
        /// Adds exchangeNameToPostTo as the fifth and last element; the form above sends no second
        /// exchange name at all.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="ConsumeAndPost1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ConsumeAndPost1", RequestElementName="ConsumeAndPost1", RequestNamespace="http://tempuri.org/", ResponseElementName="ConsumeAndPost1Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ConsumeAndPost(string sessionID, string exchangeName, string leaseID, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] message, string exchangeNameToPostTo) {
            this.Invoke("ConsumeAndPost1", new object[] {sessionID, exchangeName, leaseID, message, exchangeNameToPostTo});
        }

        /// <summary>
        /// Sends message bytes as base64 text and returns the server's PutResult string from
        /// element 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Put", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("PutResult")]
        public string Put(string sessionID, string exchangeName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] message) {
            object[] results = this.Invoke("Put", new object[] {sessionID, exchangeName, message});
            return ((string)(results[0]));
        }
    }
}
