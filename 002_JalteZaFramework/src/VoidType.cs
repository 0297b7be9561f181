using System;

namespace JalteZa.Framework
{
	/// <summary>
	/// The return type of a method that returns nothing.
	/// </summary>
	[Serializable]
	public class VoidType : ParserType
	{
		public override string TypeName
		{
			get { return typeof(void).FullName; }
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
		}

		public override void WriteToStream(ObjectWriteStream stream)
		{
		}
	}
}
