/*
 * Property attribute holding a list of property names. With no arguments, params passes a new
 * empty array; an explicit null becomes the shared empty array.
 */
namespace JalteZa.Core.PropertySheets
{
	using System;

	[AttributeUsage(AttributeTargets.Property, AllowMultiple=false)]
	public class RefreshEditorsAttribute : Attribute
	{
		string[]	propertyNames;
		static readonly string[] emptyPropertyNames = new string[0];

		public RefreshEditorsAttribute(params string[] propertyNames)
		{
			if (null == propertyNames)
				this.propertyNames = emptyPropertyNames;
			else
				this.propertyNames = propertyNames;
		}

		/// <summary>
		/// Never null.
		/// </summary>
		public string[] PropertyNames
		{
			get{return propertyNames;}
		}
	}
}
