/*
 * Class attribute, usable many times, that names a new property page and the old pages it joins; a
 * null name becomes empty and a null list becomes an empty array.
 */
namespace JalteZa.Core.PropertySheets
{
	using System;

	[AttributeUsage(AttributeTargets.Class, AllowMultiple=true)]
	public sealed class PropertyPageJoinAttribute : Attribute
	{
		string						newPageName = string.Empty;
		string[]					oldPages = emptyNames;
		static readonly string[]	emptyNames = new string[0];


		public PropertyPageJoinAttribute(string newPageName, params string[] oldPages)
		{
			if (null != newPageName) this.newPageName = newPageName;
			if (null != oldPages) this.oldPages = oldPages;
		}

		public string NewPageName
		{
			get{return newPageName;}
		}

		public string[] OldPages
		{
			get{return oldPages;}
		}

		/// <summary>
		/// The identity is the new page name, so two joins naming the same page count as one
		/// attribute in a TypeDescriptor collection.
		/// </summary>
		public override object TypeId
		{
			get{return newPageName;}
		}	

	}
}
