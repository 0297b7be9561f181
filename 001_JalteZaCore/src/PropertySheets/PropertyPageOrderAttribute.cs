/*
 * Class attribute holding page names in the given order; a null array is kept as null.
 */
namespace JalteZa.Core.PropertySheets
{
	using System;

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class PropertyPageOrderAttribute : Attribute
	{
		string[]	pageNames;


		public PropertyPageOrderAttribute(params string[] pageNames)
		{
			this.pageNames = pageNames;
		}

		public string[] PageNames
		{
			get{return pageNames;}
		}
	}
}
