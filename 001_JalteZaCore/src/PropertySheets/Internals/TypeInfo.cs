/*
 * Builds the property model a property sheet shows for one edited instance. Each browsable
 * property the user may see becomes a PropertyItem, indexed case-insensitively by name and
 * assigned a category and a page. Create constructs the object and loads it. LoadPropertyItems can
 * run again, and it carries over the edit control and editor of an item whose name and type are
 * unchanged. A PropertyPageJoinAttribute maps categories to a named page. Otherwise a category is
 * its own page, or, with AutoCombinePages, the text before its first dot. Pages are then ordered
 * by PropertyPageOrderAttribute followed by the rest alphabetically, and categories within each
 * page by their join order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using JalteZa.Framework;
using JalteZa.Core.Licensing;
using JalteZa.Core.Utilities;
using JalteZa.Core.Utilities.PropertySheets;

namespace JalteZa.Core.PropertySheets.Internals
{
	/// <summary>
	/// Summary description for TypeInfo.
	/// </summary>
	internal class TypeInfo
	{
		/// <summary>
		/// knownCategoryPages and knownCategoryOrder live only during a load: LoadKnownPages builds
		/// them, GetPage and SortPageCategories read them, and SortPages sets them to null.
		/// </summary>
		private EditorContext context;
		private List<PropertyItem> propertyItems;
		private Dictionary<string, PropertyItem> propertyItemsIndex;
		private PropertyItem defaultProperty;
		private Dictionary<string, string> knownCategoryPages;
		private Dictionary<string, List<string>> knownCategoryOrder;

		/// <summary>
		/// pages is the final page order, pageCategories maps a page to its categories, and
		/// categoryPages caches each category's page; all of them compare case-insensitively.
		/// </summary>
		private List<string> pages;
		private Dictionary<string, List<string>> pageCategories;
		private Dictionary<string, string> categoryPages;

		private TypeInfo(EditorContext context)
		{
			this.context = context;
			this.propertyItems = new List<PropertyItem>();
			this.propertyItemsIndex = new Dictionary<string, PropertyItem>(StringComparer.CurrentCultureIgnoreCase);
			this.pages = new List<string>();
			this.pageCategories = new Dictionary<string, List<string>>(StringComparer.CurrentCultureIgnoreCase);
			this.categoryPages = new Dictionary<string, string>(StringComparer.CurrentCultureIgnoreCase);
		}

		public static TypeInfo Create(EditorContext context)
		{
			TypeInfo info = new TypeInfo(context);
			info.LoadPropertyItems();
			return info;
		}

		public Type Type
		{
			get { return this.context.Instance.GetType(); }
		}
		public object Instance
		{
			get { return this.context.Instance; }
		}

		public ICollection<PropertyItem> PropertyItems
		{
			get { return this.propertyItems.AsReadOnly(); }
		}
		public PropertyItem DefaultProperty
		{
			get { return this.defaultProperty; }
		}

		/// <summary>
		/// Lookup ignores case; a null, empty or unknown name returns null.
		/// </summary>
		public PropertyItem GetPropertyItem(string propertyName)
		{
			if(string.IsNullOrEmpty(propertyName))
				return null;
			PropertyItem item;
			this.propertyItemsIndex.TryGetValue(propertyName, out item);
			return item;
		}

		public bool IsHiddenProperty(PropertyItem item)
		{
			return this.context.IsHiddenProperty(item.PropertyInfo);
		}

		public IList<string> GetPages()
		{
			return this.pages.AsReadOnly();
		}
		public IList<string> GetPageCategories(string pageName)
		{
			List<string> list;
			// An unknown page yields an empty array rather than null.
			return pageCategories.TryGetValue(pageName, out list) ? (IList<string>)list.AsReadOnly() : new string[0];
		}

		/// <summary>
		/// LoadKnownPages must run before any item is created, because GetPage reads the join
		/// mappings it builds. The old items are captured by name before the lists are cleared so
		/// that CreatePropertyItem can reuse their controls.
		/// </summary>
		public void LoadPropertyItems()
		{
			AttributeCollection typeAttributes = TypeDescriptor.GetAttributes(this.Instance);
			LoadKnownPages(typeAttributes);

			Dictionary<string, PropertyItem> oldItems = null;
			if(this.propertyItems.Count > 0)
			{
				
				oldItems = new Dictionary<string, PropertyItem>();
				foreach(PropertyItem item in this.propertyItems)
				{
					oldItems[item.PropertyInfo.Name] = item;
				}
			}
			this.propertyItems.Clear();
			this.propertyItemsIndex.Clear();

			Dictionary<string, PropertyInfo> propertiesIndex = new Dictionary<string, PropertyInfo>();
			// A property is skipped if it is not browsable or if the permission check denies
			// seeing it.
			foreach(PropertyDescriptor o in TypeDescriptor.GetProperties(this.Instance).Sort())
			{
				if(!o.IsBrowsable)
					continue;

				if (!PermissionManagement.CanIPerformActionOnProperty(this.Instance, o.Name, o.PropertyType, ComponentPropertyPermission.See))
				{
					continue;
				}


				// Keyed by descriptor name, so a repeated name keeps the last shim.
				propertiesIndex[o.Name] = new PropertyInfoShim(o, this.context);
			}
			
			// An optional filter service can remove or replace entries before items are built.
			IPropertyFilter filter = this.context.GetService<IPropertyFilter>();
			if(filter != null)
				filter.FilterProperties(propertiesIndex);

			PropertyDescriptor defaultProperty = TypeDescriptor.GetDefaultProperty(this.Instance);
			string defaultpropertyName = defaultProperty != null ? defaultProperty.Name : null;

			foreach(PropertyInfoShim info in propertiesIndex.Values)
			{
				PropertyItem item = this.CreatePropertyItem(info, oldItems);
				if(info.Name == defaultpropertyName)
					this.defaultProperty = item;
				this.propertyItems.Add(item);
				this.propertyItemsIndex[info.Name] = item;
			}
			this.SortPages(typeAttributes);

		}
		/// <summary>
		/// Collects display metadata from the descriptor's attributes. For a single-valued kind, a
		/// later attribute overwrites an earlier one; every ConditionalHideAttribute is kept.
		/// Without a PropertyIndexAttribute the order is int.MaxValue. The default
		/// CategoryAttribute is ignored, so the category falls back to "General".
		/// </summary>
		private PropertyItem CreatePropertyItem(PropertyInfoShim propertyInfo, Dictionary<string, PropertyItem> oldItems)
		{
			PropertyDescriptor descriptor = propertyInfo.PropertyDescriptor;

			string category = null;
			string pageName;
			int order = int.MaxValue;
			string displayName = null;
			bool readOnly = descriptor.IsReadOnly;

			RefreshEditorsAttribute refreshEditorsAttribute = null;
			RefreshPropertiesAttribute refreshPropertiesAttribute = null;
			RebuildEditorsAttribute rebuildEditorsAttribute = null;
			List<ConditionalHideAttribute> conditionalHideAttributes = new List<ConditionalHideAttribute>();

			foreach(System.Attribute attribute in descriptor.Attributes)
			{
				if(attribute is CategoryAttribute && attribute != CategoryAttribute.Default)
					category = ((CategoryAttribute)attribute).Category;
				else if(attribute is PropertyIndexAttribute)
					order = ((PropertyIndexAttribute)attribute).Index;
				else if(attribute is DisplayNameAttribute)
					displayName = ((DisplayNameAttribute)attribute).DisplayName;
				else if(attribute is RefreshEditorsAttribute)
					refreshEditorsAttribute = (RefreshEditorsAttribute)attribute;
				else if (attribute is System.ComponentModel.RefreshPropertiesAttribute)
					refreshPropertiesAttribute = (System.ComponentModel.RefreshPropertiesAttribute)attribute;
				else if (attribute is RebuildEditorsAttribute)
					rebuildEditorsAttribute = (RebuildEditorsAttribute)attribute;
				else if(attribute is ConditionalHideAttribute)
					conditionalHideAttributes.Add((ConditionalHideAttribute)attribute);


			}
			if(displayName == null)
				displayName = CamelCaseSpliter.SplitCamelCaseString(propertyInfo.Name);
			if(category == null)
				category = "General";
			else
				category = CapitalizationUtil.CapitalizeString(category);
			

			pageName = this.GetPage(category);

			// A descriptor that reports read-only is checked again against ReadOnlyAttribute on
			// the reflected property, inherited ones included. With no such attribute the item
			// becomes editable; otherwise the attribute's value decides. An editable item can
			// still become read-only if edit permission is denied.
			if(readOnly && descriptor.ComponentType != null)
			{
				PropertyInfo pi = descriptor.ComponentType.GetProperty(descriptor.Name);
				if(pi != null)
				{
					Attribute[] readOnlyAttributes = Attribute.GetCustomAttributes(pi, typeof(ReadOnlyAttribute), true);
                    if (readOnlyAttributes.Length == 0)
                        readOnly = false;
                    else
                        readOnly = ((ReadOnlyAttribute)readOnlyAttributes[0]).IsReadOnly;
				}
			}
			if (!readOnly)
			{
				readOnly = !PermissionManagement.CanIPerformActionOnProperty(this.Instance, propertyInfo.Name, propertyInfo.PropertyType, ComponentPropertyPermission.Edit);
			}

			
			PropertyItem item = null;
			// An old item is reused only when its property type is unchanged and it already has an
			// edit control. Its shim takes the new descriptor, and a fresh PropertyItem carries
			// over the control and editor.
			if (oldItems != null && oldItems.TryGetValue(propertyInfo.Name, out item))
			{
				if(propertyInfo.PropertyType != item.PropertyInfo.PropertyType || item.EditControl == null)
				{
					item = null;
				}
			}
			if(item != null)
			{
				
				item.PropertyInfo.PropertyDescriptor = propertyInfo.PropertyDescriptor;
				PropertyItem ret = new PropertyItem(this, item.PropertyInfo, pageName, category, order, displayName, readOnly, refreshEditorsAttribute, refreshPropertiesAttribute, rebuildEditorsAttribute, conditionalHideAttributes.ToArray());

				ret.EditControl = item.EditControl;
				ret.Editor = item.Editor;
				return ret;
			}
			else
				return new PropertyItem(this, propertyInfo, pageName, category, order, displayName, readOnly, refreshEditorsAttribute, refreshPropertiesAttribute, rebuildEditorsAttribute, conditionalHideAttributes.ToArray());
		}

		/// <summary>
		/// Each join attribute needs a non-empty new page name and a non-null list of categories.
		/// The page name is capitalized, but categories are stored as written, and lookups ignore
		/// case. Several attributes naming the same page append to one category order.
		/// </summary>
		private void LoadKnownPages(AttributeCollection typeAttributes)
		{
			this.pageCategories.Clear();
			this.categoryPages.Clear();
			this.knownCategoryPages = new Dictionary<string, string>(StringComparer.CurrentCultureIgnoreCase);
			this.knownCategoryOrder = new Dictionary<string, List<string>>(StringComparer.CurrentCultureIgnoreCase);

			foreach(Attribute a in typeAttributes)
			{
				PropertyPageJoinAttribute attr = a as PropertyPageJoinAttribute;
				if(attr != null && !string.IsNullOrEmpty(attr.NewPageName) && attr.OldPages != null)
				{
					string page = CapitalizationUtil.CapitalizeString(attr.NewPageName);

					List<string> catList;
					if(!this.knownCategoryOrder.TryGetValue(page, out catList))
					{
						catList = new List<string>();
						this.knownCategoryOrder.Add(page, catList);
					}

					foreach(string categoryName in attr.OldPages)
					{
						if(string.IsNullOrEmpty(categoryName))
							continue;
						string cat = CapitalizationUtil.CapitalizeString(categoryName);
						this.knownCategoryPages[categoryName] = page;
						catList.Add(categoryName);
					}
				}
			}
		}

		/// <summary>
		/// The first lookup of a category registers it under its page, so each category appears
		/// once per page list per load. For example, with AutoCombinePages the category
		/// "Layout.Margins" maps to the capitalized "Layout"; without it, or with no dot, the whole
		/// category is the page.
		/// </summary>
		private string GetPage(string category)
		{
			string page;
			if(this.categoryPages.TryGetValue(category, out page))
			{
				return page;
			}
			else
			{
				if(!this.knownCategoryPages.TryGetValue(category, out page))
				{
					page = category;
					if(this.context.AutoCombinePages)
					{
						int index = category.IndexOf('.');
                        if (index != -1)
                            page = category.Substring(0, index);
					}
					page = CapitalizationUtil.CapitalizeString(page);
					this.knownCategoryPages.Add(category, page);
				}

				List<string> list;
				if(!this.pageCategories.TryGetValue(page, out list))
				{
					list = new List<string>();
					this.pageCategories.Add(page, list);
				}
				list.Add(category);
				this.categoryPages.Add(category, page);
				return page;
			}
		}

		/// <summary>
		/// Pages named in PropertyPageOrderAttribute come first, in that order, but only if some
		/// category maps to them. The remaining pages follow in sorted order, and then each page's
		/// categories are sorted.
		/// </summary>
		private void SortPages(AttributeCollection typeAttributes)
		{
			this.pages.Clear();
			Dictionary<string, bool> pageSet = new Dictionary<string, bool>(StringComparer.CurrentCultureIgnoreCase);

			PropertyPageOrderAttribute orderAttr = (PropertyPageOrderAttribute)typeAttributes[typeof(PropertyPageOrderAttribute)];
			if(orderAttr != null && orderAttr.PageNames != null)
			{
				foreach(string pageName in orderAttr.PageNames)
				{
					if(string.IsNullOrEmpty(pageName))
						continue;
					string page = CapitalizationUtil.CapitalizeString(pageName);
					if(this.pageCategories.ContainsKey(page))
					{
						this.pages.Add(page);
						pageSet[page] = true;
					}
				}
			}

			List<string> unorderedPages = new List<string>();

			foreach(string pageName in this.pageCategories.Keys)
			{
				string page = pageName;
                if (!pageSet.ContainsKey(page))
                    unorderedPages.Add(page);
			}
			unorderedPages.Sort();
			this.pages.AddRange(unorderedPages);

			foreach(KeyValuePair<string, List<string>> pageEntry in this.pageCategories)
			{
				SortPageCategories(pageEntry.Key, pageEntry.Value);
			}
			this.knownCategoryOrder = null; // Make Garbage collector job easier
			this.knownCategoryPages = null;
		}

		/// <summary>
		/// With no join order for the page, categories sort alphabetically ignoring case. Otherwise
		/// listed categories come first by listed position, and unlisted ones follow
		/// alphabetically. For example, order [Size, Color] sorts [Misc, Color, Size, Apply] into
		/// Size, Color, Apply, Misc.
		/// </summary>
		private void SortPageCategories(string page, List<string> categories)
		{
			List<string> knownCategoriesOrder;
			if (!this.knownCategoryOrder.TryGetValue(page, out knownCategoriesOrder) || knownCategoriesOrder.Count == 0)
			{
				categories.Sort(StringComparer.CurrentCultureIgnoreCase);
				return;
			}
			
			Dictionary<string, int> knownCategoriesIndex = new Dictionary<string, int>(StringComparer.CurrentCultureIgnoreCase);
			for(int i = 0; i < knownCategoriesOrder.Count; i++) knownCategoriesIndex[knownCategoriesOrder[i]] = i;
			categories.Sort(delegate(string x, string y)
			{
				int xi; if(!knownCategoriesIndex.TryGetValue(x, out xi)) xi = int.MaxValue;
				int yi; if(!knownCategoriesIndex.TryGetValue(y, out yi)) yi = int.MaxValue;
				if(xi != yi)
					return xi.CompareTo(yi);
				else if(xi == int.MaxValue)
					return string.Compare(x, y, true);
				else
					return 0;
			}
			);
		}
	}
}
