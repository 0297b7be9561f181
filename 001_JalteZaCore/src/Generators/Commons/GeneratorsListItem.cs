/*
 * Attaches a display name and an optional description and category to a class. Because
 * AllowMultiple is true, one class can carry several of these, for example one per category.
 */
using System;

namespace JalteZa.Core.Generators.Commons
{
	/// <summary>
	/// describes a generator with a display name, description and category.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple=true)]
	public class GeneratorsListItem : Attribute
	{

		private string _displayName;
		private string _description;
		private string _category;

		public string DisplayName
		{
			set { _displayName = value; }
			get { return _displayName; }
		}
		public string Description
		{
			set { _description = value; }
			get { return _description; }
		}
		
		public string Category
		{
			set { _category = value; }
			get { return _category; }
		}

		/// <summary>
		/// Chains to the three-argument constructor, so Description and Category stay null unless
		/// they are set later through named property arguments.
		/// </summary>
		public GeneratorsListItem(string displayName) : this (displayName, null, null)
		{
		}
	
		public GeneratorsListItem(string displayName, string description) : this (displayName, description, null)
		{
		}
	
		public GeneratorsListItem(string displayName, string description, string category) 
		{
			_displayName = displayName;
			_description = description;
			_category = category;
		}
	}
}
