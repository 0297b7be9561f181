using System;

namespace JalteZa.Framework
{
	/// <summary>
	///  Only one header storage field can be parsed
	/// </summary>
	public class HeaderStorageAttribute : System.Attribute
	{
		/// <summary>
		/// Creates HeaderStorageAttribute object
		/// </summary>
		public HeaderStorageAttribute() : base()
		{}
	}
}
