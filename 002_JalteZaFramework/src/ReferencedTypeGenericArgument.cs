/*
 * Holds one type argument of a generic ReferencedType and whether it is an array, so
 * ReferencedType renders it as "Order[]" or as a rank-1 array code reference, and saves it to a
 * stream under the keys "type" and "isArray".
 */
using System;

namespace JalteZa.Framework
{
	/// <summary>
	/// One type argument of a generic ReferencedType, possibly an array of that type.
	/// </summary>
	[Serializable]
	public class ReferencedTypeGenericArgument : IStorable
	{
		private ReferencedType type;
		private bool isArray;

		public ReferencedTypeGenericArgument()
		{
		}

		public ReferencedTypeGenericArgument(ReferencedType type, bool isArray)
		{
			this.type = type;
			this.isArray = isArray;
		}

		public ReferencedType Type
		{
			get { return type; }
			set { type = value; }
		}

		public bool IsArray
		{
			get { return isArray; }
			set { isArray = value; }
		}

		public void ReadFromStream(ObjectReadStream stream)
		{
			// A key missing from the stream leaves that field unchanged: null and false on a newly
			// constructed argument.
			if (stream.ContainsValue("type"))
				this.type = (ReferencedType)stream.GetValue("type", typeof(ReferencedType));
			if (stream.ContainsValue("isArray"))
				this.isArray = stream.GetBoolean("isArray");
		}

		public void WriteToStream(ObjectWriteStream stream)
		{
			stream.AddValue("type", this.type);
			stream.AddValue("isArray", this.isArray);
		}
	}
}
