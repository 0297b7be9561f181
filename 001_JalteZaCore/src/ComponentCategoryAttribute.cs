using System;
using JalteZa.Framework.Translation;

namespace JalteZa.Core
{
	/// <summary>
	/// Attribute used to add the component to the specified categories in the toolbox
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class ComponentCategoryAttribute : Attribute
	{
		/// <summary>
		/// The string[] overload may store null or an empty array; CategoryName then throws.
		/// </summary>
		private string[] categoryNames;
		/// <summary>
		/// Constructor sets the category names
		/// </summary>
		/// <param name="categoryName">Name of the category to add the component to</param>
		public ComponentCategoryAttribute(string categoryName)
		{
			categoryNames = new string[] { categoryName };
		}

		/// <summary>
		/// Constructor sets the category names
		/// </summary>
		/// <param name="categoryName">String array of all the categories to add the component to</param>
		public ComponentCategoryAttribute(string[] categoryName)
		{
			categoryNames = categoryName;
		}

		/// <summary>
		/// Get the first category name
		/// </summary>
		public string CategoryName
		{
			get
			{
				// An empty array fails here, on read, not when the attribute is built; a null
				// array throws NullReferenceException instead.
				if (categoryNames.Length == 0)
					throw new Exception(Translate.This("at least one category name must be specified"));
				return categoryNames[0];
			}
		}

		/// <summary>
		/// Return the strings of all given category names
		/// </summary>
		public string[] CategoryNames
		{
			get { return categoryNames; }
		}
	}

}
