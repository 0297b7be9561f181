using System;
using System.IO;
using System.Text;
using System.Web.Services.Protocols;

namespace JalteZa.Framework
{
	/// <summary>
	/// The SOAP extension behind <see cref="LogTraceExtensionAttribute"/>: it puts a buffer
	/// between the message and the wire, logs the XML and passes it on unchanged.
	/// </summary>
	public class LogTraceExtension : SoapExtension
	{
		private static Log log = new Log(typeof(LogTraceExtension));

		private string methodName;
		private Stream wireStream;
		private Stream bufferStream;

		public override object GetInitializer(LogicalMethodInfo methodInfo, SoapExtensionAttribute attribute)
		{
			return methodInfo.Name;
		}

		public override object GetInitializer(Type serviceType)
		{
			return serviceType.Name;
		}

		public override void Initialize(object initializer)
		{
			methodName = initializer as string;
		}

		public override Stream ChainStream(Stream stream)
		{
			wireStream = stream;
			bufferStream = new MemoryStream();
			return bufferStream;
		}

		public override void ProcessMessage(SoapMessage message)
		{
			switch (message.Stage)
			{
				case SoapMessageStage.AfterSerialize:
					// The message was written into the buffer: log it, then send it on.
					bufferStream.Position = 0;
					LogMessage(message, "sent");
					bufferStream.Position = 0;
					Copy(bufferStream, wireStream);
					break;
				case SoapMessageStage.BeforeDeserialize:
					// The message is still on the wire: fill the buffer, log it, then let the
					// deserializer read the buffer from the start.
					Copy(wireStream, bufferStream);
					bufferStream.Position = 0;
					LogMessage(message, "received");
					bufferStream.Position = 0;
					break;
			}
		}

		private void LogMessage(SoapMessage message, string direction)
		{
			string xml = new StreamReader(bufferStream, Encoding.UTF8).ReadToEnd();
			string side = message is SoapServerMessage ? "service" : "client";
			log.LogDebug(this, String.Format("SOAP {0} {1} {2} ({3}):{4}{5}", side, methodName, direction,
				message.Url, Environment.NewLine, xml));
		}

		private static void Copy(Stream from, Stream to)
		{
			from.CopyTo(to);
			to.Flush();
		}
	}
}
