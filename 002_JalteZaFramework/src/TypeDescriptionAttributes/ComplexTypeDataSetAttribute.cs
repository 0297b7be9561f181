/*
 * Attribute with no data; applying it to a target carries no settings.
 */
using System;

namespace JalteZa.Framework.TypeDescriptionAttributes
{
	[Serializable()]
	public class ComplexTypeDataSetAttribute : Attribute
	{
		public ComplexTypeDataSetAttribute()
		{
		}
	}
}
