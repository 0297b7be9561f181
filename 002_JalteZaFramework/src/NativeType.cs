using System;

namespace JalteZa.Framework
{
	/// <summary>
	/// A CLR type used in the type model, named by its full name.
	/// </summary>
	[Serializable]
	public class NativeType : ParserType
	{
		private Type dataType;

		/// <summary>
		/// A new NativeType for System.Object, the default superclass of a container.
		/// </summary>
		public static NativeType Object
		{
			get
			{
				NativeType nt = new NativeType();
				nt.DataType = typeof(object);
				return nt;
			}
		}

		public Type DataType
		{
			get { return dataType; }
			set { dataType = value; }
		}

		public override string TypeName
		{
			get { return dataType == null ? null : dataType.FullName; }
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			if (stream.ContainsValue("dataType"))
				this.dataType = (Type)stream.GetValue("dataType", typeof(Type));
		}

		public override void WriteToStream(ObjectWriteStream stream)
		{
			stream.AddValue("dataType", this.dataType);
		}
	}
}
