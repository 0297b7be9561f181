using System;
using System.Text;
using System.Text.RegularExpressions;

namespace JalteZa.Tool.EnsembleIntegration
{
	/// <summary>
	/// Turns the text of a SOAP fault into what a user should read. A fault raised by a service
	/// reads "System.Web.Services.Protocols.SoapException: Server was unable to process request.
	/// ---> System.ArgumentException: The real reason" followed by the server's stack trace; the
	/// user gets the innermost reason alone.
	/// </summary>
	public static class EnsembleFriendlyMessage
	{
		private const string InnerMarker = "--->";

		public static string GetUserFriendlyMessage(string soapMessage)
		{
			if (string.IsNullOrEmpty(soapMessage)) return soapMessage;

			string text = soapMessage;
			int inner = text.LastIndexOf(InnerMarker);
			if (inner >= 0)
				text = text.Substring(inner + InnerMarker.Length);

			// Stack trace lines and inner exception end markers are left out.
			StringBuilder sb = new StringBuilder();
			foreach (string line in text.Replace("\r\n", "\n").Split('\n'))
			{
				string trimmed = line.Trim();
				if (trimmed.StartsWith("at ") || trimmed.StartsWith("--- End of inner exception"))
					break;
				if (sb.Length > 0) sb.Append('\n');
				sb.Append(trimmed);
			}
			string result = sb.ToString().Trim();

			// "Namespace.SomeException: text" loses the exception type name.
			Match m = Regex.Match(result, @"^[\w\.]+(Exception|Fault): ");
			if (m.Success && inner >= 0)
				result = result.Substring(m.Length);
			return result.Length > 0 ? result : soapMessage;
		}
	}
}
