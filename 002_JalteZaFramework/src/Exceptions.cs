using System;
using System.Runtime.Serialization;

namespace JalteZa.Framework
{
	/// <summary>
	/// This exception is thrown by any service when the user is not logged in
	/// yet the user is attempting to use a service that requires a user login
	/// </summary>
	/// <remarks>
	/// All service methods should protect their critical areas of code by
	/// performing a login check before commencing execution or continuing with
	/// important code paths.  The "check" CheckLogon method is exposed via
	/// the DataService class.
	/// </remarks>
	[Serializable]
	public class NotLoggedInException : Exception
	{
		/// <summary>
		/// Constructs a new NotLoggedInException
		/// </summary>
		public NotLoggedInException() : base() {}

		/// <summary>
		/// Deserialization-aware constructor
		/// </summary>
		public NotLoggedInException (SerializationInfo info, StreamingContext context) : base (info, context)
		{
		}
	}


	/// <summary>
	/// This exception is thrown by any service when a user of insufficient
	/// permissions attempts to invoke the service's methods.
	/// </summary>
	/// <remarks>
	/// All service methods must protect critical areas of code by performing
	/// a permissions check.
	/// </remarks>
	[Serializable]
	public class NoPermissionException : Exception
	{
		/// <summary>
		/// Constructs a new NoPermissionException
		/// </summary>
		public NoPermissionException() : base() {}

		/// <summary>
		/// Deserialization-friendly constructor
		/// </summary>
		public NoPermissionException(SerializationInfo info, StreamingContext context) : base (info, context)
		{
		}

	}


	/// <summary>
	/// This exception is thrown by services when a locking uncertainty
	/// error has occured
	/// </summary>
	[Serializable]
	public class LockFailedException : Exception
	{
		/// <summary>
		/// Constructs a new LockFailedException
		/// </summary>
		public LockFailedException() : base() {}

		/// <summary>
		/// Deserialization-friendly constructor for LockFailedException
		/// </summary>
		public LockFailedException(SerializationInfo info, StreamingContext context) : base (info, context)
		{
		}

	}

	/// <summary>
	/// This is the one exception type the global handler treats as expected. It shows only the
	/// message chain in a simple dialog and writes nothing to the log.
	/// </summary>
	[Serializable]
	public class BusinessRuleException : Exception
	{
		/// <summary>
		/// Serialization constructor, so the exception can be rebuilt after crossing a remoting or
		/// serialization boundary.
		/// </summary>
		public BusinessRuleException (SerializationInfo info, StreamingContext context) : base (info, context)
		{
		}

		public BusinessRuleException(string reason) : base(reason)
		{
		}

		/// <summary>
		/// The inner exception's message is appended below the reason in the dialog.
		/// </summary>
		public BusinessRuleException(string reason, Exception innerException) : base(reason, innerException)
		{
		}
	}
}
