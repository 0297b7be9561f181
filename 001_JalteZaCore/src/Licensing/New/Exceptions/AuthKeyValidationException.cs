namespace JalteZa.Core.Licensing.New.Exceptions
{
	using System;
	
	/// <summary>
	/// Thrown when an authorization key cannot be validated.
	/// </summary>
	[Serializable()]
	public class AuthKeyValidationException : LicensingException
	{
		/// <summary>
		/// The reason is appended to a fixed prefix. No inner exception is kept.
		/// </summary>
		public AuthKeyValidationException(string reason) : base("Unable to validate authorization key: " + reason)
		{
		}
	}
}
