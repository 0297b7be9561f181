namespace JalteZa.Core.Licensing.New.Exceptions
{
	using System;
	using System.Runtime.Serialization;
	
	/// <summary>
	/// A generic exception that is thrown when licensing errors occur within the licensing
	/// code
	/// </summary>
	[Serializable]
	public class LicensingException : Exception
	{
		/// <summary>
		/// Create a new LicensingException
		/// </summary>
		/// <param name="message"></param>
		public LicensingException(string message) : base(message)
		{
		}

		/// <summary>
		/// Create a new LicensingException
		/// </summary>
		/// <param name="message">a descriptive message</param>
		/// <param name="innerException">the cause of the exception</param>
		public LicensingException(string message, Exception innerException) : base(message, innerException)
		{
		}

		/// <summary>
		/// Create a new LicensingException
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public LicensingException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
