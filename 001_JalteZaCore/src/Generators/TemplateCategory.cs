/*
 * Holds a named group of TemplateLocator values: a required default, a current selection that
 * starts equal to the default, and a growable list of resource templates. The constructor, every
 * setter and AddResourceTemplate reject null with a translated ArgumentException.
 */
using System;
using System.Collections;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Generators
{
	/// <summary>
	/// This is a matrix used to store categorized TemplateLocators, based on any string as input.
	/// </summary>
	public class TemplateCategory
	{
		private string _name;
		private TemplateLocator _defaultTemplate;
		/// <summary>
		/// Starts as the default template. Changing DefaultTemplate later leaves this value as it
		/// was.
		/// </summary>
		private TemplateLocator _currentTemplate;
		private ArrayList _resourceTemplate;

		/// <summary>
		/// Chains with an empty array, so the resource list starts empty but never null.
		/// </summary>
		public TemplateCategory(string name, TemplateLocator defaultTemplate)
			: this(name, defaultTemplate, new TemplateLocator[0])
		{ }

		public TemplateCategory(string name, TemplateLocator defaultTemplate, TemplateLocator[] resourceTemplate)
		{
			if(name == null) throw new ArgumentException(Translate.This("Argument name cannot be null"));
			_name = name;

			if(defaultTemplate == null) throw new ArgumentException(Translate.This("Argument defaultTemplate cannot be null"));
			_defaultTemplate = defaultTemplate;
			_currentTemplate = _defaultTemplate;

			if(resourceTemplate == null) throw new ArgumentException(Translate.This("Argument resourceTemplate cannot be null"));
			// Copies the elements into a new ArrayList, so later changes to the caller's array
			// don't reach this category.
			_resourceTemplate = new ArrayList(resourceTemplate);
		}

		public string Name
		{
			get {return _name;}
			set
			{
				if(value == null) throw new ArgumentException(Translate.This("Name cannot be null"));
				_name = value;
			}
		}

		public TemplateLocator DefaultTemplate
		{
			get {return _defaultTemplate;}
			set
			{
				if(value == null) throw new ArgumentException(Translate.This("DefaultTemplate cannot be null"));
				_defaultTemplate = value;
			}
		}

		public TemplateLocator CurrentTemplate
		{
			get {return _currentTemplate;}
			set 
			{
				if(value == null) throw new ArgumentException(Translate.This("CurrentTemplate cannot be null"));
				_currentTemplate = value;
			}
		}

		public TemplateLocator[] ResourceTemplate
		{
			// Returns a fresh array on each read. Writing into it changes nothing here, so use
			// AddResourceTemplate to grow the list.
			get {return (TemplateLocator[]) _resourceTemplate.ToArray(typeof(TemplateLocator));}
		}

		public void AddResourceTemplate(TemplateLocator templatelocator)
		{
			if(templatelocator == null) throw new ArgumentException(Translate.This("Argument templatelocator cannot be null"));
			// Duplicates are not filtered, so an equal locator added twice appears twice.
			_resourceTemplate.Add(templatelocator);
		}

	} // End class TemplateCategory
} // End namespace
