/*
 * Describes one property on a property sheet. It holds fixed metadata given at construction: page,
 * category, order, display name, read-only flag, and the refresh, rebuild and conditional-hide
 * attributes. It also holds view state set later, such as the edit control, editor, layout
 * position and invalid-reason items. It reads the instance and search filtering through its
 * TypeInfo and loads help lazily.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using JalteZa.Core.Utilities;
using JalteZa.Core.Utilities.PropertySheets;

namespace JalteZa.Core.PropertySheets.Internals
{
	internal class PropertyItem
	{
		/// <summary>
		/// Shared empty array for callers to use instead of allocating.
		/// </summary>
		public static readonly PropertyItem[ ] EmptyPropertyItems = new PropertyItem[ 0 ];

		private TypeInfo typeInfo;

		private PropertyInfoShim propertyInfo;
		private string page;
		private string category;
		private int index;
		private string displayName;
		private bool readOnly;
		private RefreshEditorsAttribute refreshEditors;
		private RefreshPropertiesAttribute refreshProperties;
		private RebuildEditorsAttribute rebuildEditors;
		private ConditionalHideAttribute[ ] conditionalHide;

		/// <summary>
		/// Set by the view and EditorContext; RebuildEditors resets editor and editControl to null.
		/// </summary>
		private Control editControl;
		private IEditor editor;
		private int height;
		private int top;
		private PropertyHelp help;
		private bool helpLoaded;
		private bool isHidden;
		private InvalidReasonItem[ ] invalidReasonItems;

		public PropertyItem( TypeInfo typeInfo, PropertyInfoShim propertyInfo, string page, string category, int index, string displayName, bool readOnly, RefreshEditorsAttribute refreshEditors, RefreshPropertiesAttribute refreshProperties, RebuildEditorsAttribute rebuildEditors, ConditionalHideAttribute[ ] conditionalHide )
		{
			this.typeInfo = typeInfo;
			this.propertyInfo = propertyInfo;
			this.page = page;
			this.category = category;
			this.index = index;
			this.displayName = displayName;
			this.readOnly = readOnly;
			this.refreshEditors = refreshEditors;
			this.refreshProperties = refreshProperties;
			this.rebuildEditors = rebuildEditors;
			this.conditionalHide = conditionalHide;
		}

		public object Instance
		{
			get { return typeInfo.Instance; }
		}

		public PropertyInfoShim PropertyInfo
		{
			get { return propertyInfo; }
		}

		public string Page
		{
			get { return page; }
		}

		public string Category
		{
			get { return category; }
		}

		public int Index
		{
			get { return index; }
		}

		public string DisplayName
		{
			get { return displayName; }
		}

		public bool ReadOnly
		{
			get { return readOnly; }
		}

		public Control EditControl
		{
			get
			{ return editControl; }
			set
			{ editControl = value; }
		}

		public IEditor Editor
		{
			get
			{ return editor; }
			set
			{ editor = value; }
		}

		public int Height
		{
			get
			{ return height; }
			set
			{ height = value; }
		}

		public int Top
		{
			get
			{ return top; }
			set
			{ top = value; }
		}

		public InvalidReasonItem[ ] InvalidReasonItems
		{
			get 
			{ return invalidReasonItems; }
			set 
			{ invalidReasonItems = value; }
		}

		public bool IsHidden
		{
			get { return isHidden; }
			set { isHidden = value; }
		}

		/// <summary>
		/// Create and store the show/hide state without persisting this to the UI.  This is a convenience to allow the UI to
		/// determine whether something is to be shown or hidden.
		/// </summary>
		public bool PeekIsHidden()
		{
			if( typeInfo.IsHiddenProperty( this ) )
				return true;

			bool isHidden = false;
			if( conditionalHide != null )
			{
				foreach( ConditionalHideAttribute attribute in conditionalHide )
					isHidden |= attribute.IsHidden( typeInfo.Instance );
			}

			return isHidden;
		}

		public PropertyHelp Help
		{
			get 
			{
				// helpLoaded is set even when no class information or help exists, so a missing
				// entry is looked up only once and Help then stays null.
				if( !helpLoaded )
				{
					ClassInformation classInfo = ComponentClassHandler.GetInstance().GetInfoForComponent( typeInfo.Type );
					if( classInfo != null )
						help = classInfo.GetPropertyHelp( propertyInfo.Name );
					helpLoaded = true;
				}
				return help;
			}
		}

		public string[] RefreshEditors
		{
			get
			{
				// Null rather than an empty array when the attribute is absent; EditorContext
				// tests for null before using the names.
				if( refreshEditors == null )
					return null;
				else
					return refreshEditors.PropertyNames;
			}
		}

		public string[ ] RebuildEditors
		{
			get
			{
				if( rebuildEditors == null )
					return null;
				else
					return rebuildEditors.PropertyNames;
			}
		}

		public RefreshProperties RefreshProperties
		{
			get
			{
				// Without the attribute the item reports None, which makes EditorContext fall back
				// to RefreshEditors.
				if( refreshProperties == null )
					return RefreshProperties.None;
				else
					return refreshProperties.RefreshProperties;
			}
		}
	}
}
