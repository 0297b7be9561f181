// Stand-in for the web server that serves deployed applications (IIS on Windows; Debian's xsp4 here,
// whose xsp4.exe does not start on Mono 6.8): an HttpListener on 127.0.0.1 that hands each request
// to an ASP.NET application domain made by System.Web.Hosting.ApplicationHost for a folder, so
// static files, .aspx pages, handlers and .asmx services of that folder are served.
// The hosting assembly must be found by the application domain: Start copies it to the folder's bin.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace AspNetHostStandIn
{
    public class AspNetHost
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string physicalDirectory;
        private Worker worker;

        /// <summary>The address the folder is served at, without a trailing slash.</summary>
        public readonly string BaseUrl;

        public AspNetHost(string physicalDirectory)
        {
            this.physicalDirectory = Path.GetFullPath(physicalDirectory);
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            BaseUrl = "http://127.0.0.1:" + port;
            listener.Prefixes.Add(BaseUrl + "/");
        }

        public void Start()
        {
            string bin = Path.Combine(physicalDirectory, "bin");
            Directory.CreateDirectory(bin);
            string self = typeof(AspNetHost).Assembly.Location;
            File.Copy(self, Path.Combine(bin, Path.GetFileName(self)), true);
            worker = (Worker)ApplicationHost.CreateApplicationHost(typeof(Worker), "/", physicalDirectory);
            listener.Start();
            Thread thread = new Thread(Serve);
            thread.IsBackground = true;
            thread.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        /// <summary>
        /// Requests are taken one at a time on this single thread, so a slow page holds up every
        /// later request, whereas IIS serves requests concurrently.
        /// </summary>
        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    byte[] body = new byte[0];
                    if (context.Request.HasEntityBody)
                    {
                        MemoryStream buffer = new MemoryStream();
                        context.Request.InputStream.CopyTo(buffer);
                        body = buffer.ToArray();
                    }
                    string[] headers = new string[context.Request.Headers.Count * 2];
                    for (int i = 0; i < context.Request.Headers.Count; i++)
                    {
                        headers[2 * i] = context.Request.Headers.GetKey(i);
                        headers[2 * i + 1] = context.Request.Headers.Get(i);
                    }
                    Response answer = worker.Process(context.Request.HttpMethod, context.Request.Url.AbsolutePath,
                        context.Request.Url.Query.TrimStart('?'), headers, body);
                    context.Response.StatusCode = answer.Status;
                    for (int i = 0; i + 1 < answer.Headers.Length; i += 2)
                    {
                        if (string.Equals(answer.Headers[i], "Content-Length", StringComparison.OrdinalIgnoreCase))
                            continue;
                        context.Response.Headers[answer.Headers[i]] = answer.Headers[i + 1];
                    }
                    context.Response.ContentLength64 = answer.Body.Length;
                    context.Response.OutputStream.Write(answer.Body, 0, answer.Body.Length);
                }
                catch (Exception e)
                {
                    byte[] text = Encoding.UTF8.GetBytes(e.ToString());
                    context.Response.StatusCode = 500;
                    context.Response.OutputStream.Write(text, 0, text.Length);
                }
                finally
                {
                    context.Response.Close();
                }
            }
        }
    }

    /// <summary>What the application domain answers to one request.</summary>
    [Serializable]
    public class Response
    {
        public int Status = 200;
        public string[] Headers = new string[0];
        public byte[] Body = new byte[0];
    }

    /// <summary>Runs inside the ASP.NET application domain.</summary>
    public class Worker : MarshalByRefObject
    {
        public override object InitializeLifetimeService()
        {
            return null;
        }

        public Response Process(string verb, string path, string query, string[] headers, byte[] body)
        {
            Response response = new Response();
            MemoryStream output = new MemoryStream();
            Request request = new Request(verb, path, query, headers, body, output, response);
            HttpRuntime.ProcessRequest(request);
            request.Done.WaitOne(TimeSpan.FromSeconds(60));
            response.Headers = request.ResponseHeaders.ToArray();
            response.Body = output.ToArray();
            return response;
        }
    }

    internal class Request : SimpleWorkerRequest
    {
        private readonly string verb;
        private readonly string path;
        private readonly string[] headers;
        private readonly byte[] body;
        private readonly Response response;
        /// <summary>The response's headers, each name followed by its value.</summary>
        public readonly System.Collections.Generic.List<string> ResponseHeaders = new System.Collections.Generic.List<string>();
        public readonly ManualResetEvent Done = new ManualResetEvent(false);

        private readonly MemoryStream output;

        public Request(string verb, string path, string query, string[] headers, byte[] body, MemoryStream output, Response response)
            : base(path.TrimStart('/'), query, TextWriter.Null)
        {
            this.verb = verb;
            this.path = path;
            this.headers = headers;
            this.body = body;
            this.output = output;
            this.response = response;
        }

        public override void SendResponseFromMemory(byte[] data, int length)
        {
            output.Write(data, 0, length);
        }

        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            byte[] all = File.ReadAllBytes(filename);
            if (length < 0) length = all.Length - offset;
            output.Write(all, (int)offset, (int)length);
        }

        public override void SendResponseFromFile(IntPtr handle, long offset, long length)
        {
            throw new NotSupportedException("file handles are not served by this stand-in");
        }

        public override string GetHttpVerbName() { return verb; }
        public override string GetUriPath() { return path; }
        public override string GetFilePath() { return path; }
        public override string GetPathInfo() { return string.Empty; }
        public override string GetFilePathTranslated()
        {
            return Path.Combine(HttpRuntime.AppDomainAppPath, path.TrimStart('/').Replace('/', Path.DirectorySeparatorChar));
        }
        public override string GetRawUrl() { return string.IsNullOrEmpty(GetQueryString()) ? path : path + "?" + GetQueryString(); }
        public override string GetLocalAddress() { return "127.0.0.1"; }
        public override string GetRemoteAddress() { return "127.0.0.1"; }

        public override string GetKnownRequestHeader(int index)
        {
            return GetUnknownRequestHeader(GetKnownRequestHeaderName(index));
        }

        public override string GetUnknownRequestHeader(string name)
        {
            for (int i = 0; i + 1 < headers.Length; i += 2)
                if (string.Equals(headers[i], name, StringComparison.OrdinalIgnoreCase))
                    return headers[i + 1];
            return null;
        }

        public override byte[] GetPreloadedEntityBody() { return body; }
        public override bool IsEntireEntityBodyIsPreloaded() { return true; }

        public override void SendStatus(int statusCode, string statusDescription)
        {
            response.Status = statusCode;
        }

        public override void SendKnownResponseHeader(int index, string value)
        {
            SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value);
        }

        public override void SendUnknownResponseHeader(string name, string value)
        {
            ResponseHeaders.Add(name);
            ResponseHeaders.Add(value);
        }

        public override void EndOfRequest()
        {
            base.EndOfRequest();
            Done.Set();
        }
    }
}
