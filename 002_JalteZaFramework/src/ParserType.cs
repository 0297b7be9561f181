using System;

namespace JalteZa.Framework
{
	/// <summary>
	/// Base of every type the type model can name: a user-defined type (DefinedType), a CLR type
	/// (NativeType), a type known only by name (ReferencedType) or void (VoidType). It is stored
	/// through ObjectStorage as a property's or a superclass' type.
	/// </summary>
	[Serializable]
	public abstract class ParserType : IStorable
	{
		/// <summary>
		/// The name generated code uses for this type.
		/// </summary>
		public abstract string TypeName { get; }

		public abstract void ReadFromStream(ObjectReadStream stream);
		public abstract void WriteToStream(ObjectWriteStream stream);

		public override string ToString()
		{
			return this.TypeName;
		}
	}
}
