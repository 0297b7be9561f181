/*
 * Attribute carrying a single name string, set in the constructor and read back through Name.
 */
using System;
namespace JalteZa.Core.Utilities.PropertySheets
{
	public sealed class TypeFriendlyUserNameAttribute : Attribute
	{
		private string name;
		public TypeFriendlyUserNameAttribute(string name)
		{
			this.name = name;
		}
		public string Name
		{
			get
			{
				return name;
			}
		}
	}
}
