using System;
using System.Web.Services.Protocols;

namespace JalteZa.Framework
{
	/// <summary>
	/// Put on a web method (of a proxy or of a service) to log every SOAP message it sends and
	/// receives through <see cref="Log"/>, at Debug level.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method)]
	public class LogTraceExtensionAttribute : SoapExtensionAttribute
	{
		private int priority;

		public override Type ExtensionType
		{
			get { return typeof(LogTraceExtension); }
		}

		public override int Priority
		{
			get { return priority; }
			set { priority = value; }
		}
	}
}
