using System;

namespace JalteZa.Framework
{
	/// <summary>
	/// A storage write stream in the ObjectStorage model.  This is used by
	/// client constructs to serialize their subordinate objects during
	/// serialization operations.
	/// </summary>
	public abstract class ObjectWriteStream
	{
		/// <summary>
		/// Context for storage operation.
		/// </summary>
		private readonly ObjectStorageContext context;

		/// <summary>
		/// Adds a sub value into the current write stream.
		/// </summary>
		/// <param name="name">the name of the sub value that is being serialized.  This will be
		/// the bookmark in the object tree used to build the xml model.</param>
		/// <param name="value">the object to serialize</param>
		public abstract string AddValue (string name, object value);

		/// <summary>
		/// Create a write stream without a context.
		/// </summary>
		protected ObjectWriteStream()
		{
		}

		protected ObjectWriteStream(ObjectStorageContext context)
		{
			// The parameterless constructor leaves Context null.
			this.context = context;
		}

		/// <summary>
		/// The current storage context for this system.
		/// </summary>
		public ObjectStorageContext Context
		{
			get
			{
				return context;
			}
		}

		/// <summary>
		/// Adds a 64 bit unsigned integer to the write stream.
		/// </summary>
		public void AddValue (string name, ulong value)
		{
			// The typed overloads box the value and drop the returned ID. A null literal matches
			// both the string and byte[] overloads, so callers must cast it.
			AddValue(name, (object) value);
		}

		/// <summary>
		/// Adds an 8 bit signed integer to the write stream.
		/// </summary>
		public void AddValue (string name, sbyte value)
		{
			AddValue(name, (object) value);
		}

		/// <summary>
		/// Adds an IEEE 64 bit floating point number to the write stream.
		/// </summary>
		public void AddValue (string name, double value)
		{
			AddValue(name, (object) value);
		}

		/// <summary>
		/// Adds an IEEE Date to the write stream.
		/// </summary>
		public void AddValue (string name, DateTime value)
		{
			AddValue(name, (object) value);
		}

		/// <summary>
		/// Adds an IEEE 32 bit floating point number to the write stream.
		/// </summary>
		public void AddValue (string name, float value)
		{
			AddValue(name, (object) value);
		}

		/// <summary>
		/// Adds a boolean to the write stream.
		/// </summary>
		public void AddValue (string name, bool value)
		{
			AddValue(name, (object) value);
		}

		/// <summary>
		/// Adds an integer to the write stream.
		/// </summary>
		public void AddValue (string name, int value)
		{
			AddValue(name, (object) value);
		}

		/// <summary>
		/// Adds a 16 bit unsigned integer to the write stream.
		/// </summary>
		public void AddValue (string name, ushort value)
		{
			AddValue(name, (object) value);
		}

		/// <summary>
		/// Adds a 16 bit signed integer to the write stream.
		/// </summary>
		public void AddValue(string name, short value)
		{
			// byte has no overload of its own; a byte argument binds here and is written as a
			// short.
			AddValue(name, (object) value);
		}

		/// <summary>
		/// Adds a string to the write stream.
		/// </summary>
		public void AddValue(string name, string value)
		{
			AddValue(name, (object) value);
		}

		/// <summary>
		/// Adds a byte array the write stream.
		/// </summary>
		public void AddValue(string name, byte [] value)
		{
			AddValue(name, (object) value);
		}

		/// <summary>
		/// Adds a character to the write stream.
		/// </summary>
		public void AddValue(string name, char value)
		{
			AddValue(name, (object) value);
		}

		/// <summary>
		/// Adds a 64 bit signed value to the write stream.
		/// </summary>
		public void AddValue(string name, long value)
		{
			AddValue(name, (object) value);
		}
		
		/// <summary>
		/// Adds a 128 bit decimal type to the write stream.
		/// </summary>
		public void AddValue(string name, decimal value)
		{
			AddValue(name, (object) value);
		}

		/// <summary>
		/// Adds a 32 bit unsigned integer to the write stream.
		/// </summary>
		public void AddValue(string name, uint value)
		{
			AddValue(name, (object) value);
		}

	}
}
