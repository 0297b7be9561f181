/*
 * Keeps per-object state for one instance shown in a PropertySheets view and routes change
 * notifications between the instance, its editors and the view. CreateEditor chooses an editor for
 * each PropertyItem and subscribes it to PropertyChanged. That handler reapplies conditional
 * hides, refreshes or rebuilds dependent editors according to the item's attributes, then
 * revalidates. Cached invalid reasons are pushed to the view when they change and are filtered per
 * property on request. Two counters stop these handlers from re-entering themselves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Reflection;
using System.Windows.Forms;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Framework;

namespace JalteZa.Core.PropertySheets.Internals
{
	/// <summary>
	/// Necessary multi-instance context for a single editor; this cannot be the PropertySheets class directly.
	/// </summary>
	internal class EditorContext : Component
	{
		private PropertySheets view;
		private object instance;
		private TypeInfo typeInfo;
		private PropertyChangedEventHandler propertyChangedEventHandler;
		private string[] searchWords;

		private ToolTip toolTip;

		/// <summary>
		/// While above zero, validity events and editor change events respectively are ignored.
		/// </summary>
		private int ignoreValidationChanges;
		private int ignorePropertyChanges;

		/// <summary>
		/// Starts as the shared empty array, which GetInvalidReasons recognises by reference.
		/// </summary>
		private InvalidReason[] invalidReasons = InvalidReason.EmptyInvalidReasons;

		public EditorContext( PropertySheets view, object instance )
		{
			this.view = view;
			this.instance = instance;
			typeInfo = TypeInfo.Create( this );
			// One delegate instance is kept so RebuildEditors unsubscribes exactly what
			// CreateEditor subscribed.
			propertyChangedEventHandler = new PropertyChangedEventHandler( PropertyChanged );

			if( instance is IValidWithNofication )
				( (IValidWithNofication) instance ).OnValidChange += new ValidChange( validWithNotification_OnValidChange );
		}

		public object Instance
		{
			get { return instance; }
		}

		public TypeInfo TypeInfo
		{
			get { return typeInfo; }
		}

		public IServiceProvider ServiceProvider
		{
			get { return view; }
		}

		public int VerticalPadding
		{
			get { return view.VerticalPadding; }
		}

		public bool AutoCombinePages
		{
			get { return view.AutoCombinePages; }
		}

		public void Refresh()
		{
			PropertyChanged( null, new PropertyChangedEventArgs( null ) );
		}

		public string[] SearchWords
		{
			get { return searchWords; }
			set { searchWords = value; }
		}

		/// <summary>
		/// A property is hidden only when search words are set and none occurs in its name,
		/// ignoring case. With words {"col"}, BackColor stays visible and Width is hidden. Null or
		/// empty search words hide nothing.
		/// </summary>
		public bool IsHiddenProperty( PropertyInfo propertyInfo )
		{
			if( searchWords == null || searchWords.Length == 0 )
				return false;

			string propertyName = propertyInfo.Name;
			foreach( string searchWord in searchWords )
			{
				if( propertyName.IndexOf( searchWord, StringComparison.CurrentCultureIgnoreCase ) != -1 )
					return false;
			}

			return true;
		}

		private void validWithNotification_OnValidChange( IValidWithNofication validatedComponent, bool newValid )
		{
			// Ignores the event raised by this context's own IsValid call in UpdateInvalidReasons.
			if( ignoreValidationChanges > 0 )
				return;

			view.UpdateViewConditionalHides();
			UpdateInvalidReasons( false );
		}

		private void UpdateInvalidReasons( bool rerunValid )
		{
			IValid validObject = instance as IValid;
			if( validObject == null )
				return;

			// Executing the IsValid call is expensive, yet the caller doesn't necessarilly need this behavior.
			if( rerunValid )
			{
				ignoreValidationChanges++;
				validObject.IsValid( true );
				ignoreValidationChanges--;
			}

			// Null is normalised to the shared empty array so the reference checks keep working.
			InvalidReason[] invalidReasons = validObject.GetInvalidReasons();
			if( invalidReasons == null )
				invalidReasons = InvalidReason.EmptyInvalidReasons;

			// Reference comparison: any different array updates the view, even one with equal
			// contents, while the same array returned again does not.
			if( this.invalidReasons != invalidReasons )
			{
				this.invalidReasons = invalidReasons;
				view.UpdateViewInvalidReasons( this.invalidReasons );
			}
		}

		public InvalidReason[] GetInvalidReasons( PropertyItem item )
		{
			if( invalidReasons == InvalidReason.EmptyInvalidReasons )
				return InvalidReason.EmptyInvalidReasons;

			string propertyName = item.PropertyInfo.Name;
			List<InvalidReason> list = new List<InvalidReason>();
			// A reason belongs to this item if any referenced property name matches, ignoring
			// case. The break adds each reason at most once.
			foreach( InvalidReason invalidReason in invalidReasons )
			{
				if( invalidReason.ReferencesProperties == null )
					continue;

				foreach( string referencedProperty in invalidReason.ReferencesProperties )
				{
					if( string.Equals( referencedProperty, propertyName, StringComparison.CurrentCultureIgnoreCase ) )
					{
						list.Add( invalidReason );
						break;
					}
				}
			}

			return list.ToArray();
		}

		private void PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// Changes raised by the editors refreshed below are dropped while this call runs.
			if( ignorePropertyChanges > 0 )
				return;

			try
			{
				ignorePropertyChanges++;
				view.UpdateViewConditionalHides();

				PropertyItem propertyItem = typeInfo.GetPropertyItem( e.PropertyName );
				if( propertyItem != null )
					RefreshEditors( propertyItem );

				UpdateInvalidReasons( true );
			}
			finally
			{ ignorePropertyChanges--; }
		}

		public void NotifyExternalPropertyChange()
		{
			UpdateProperties();
		}

		private void RefreshEditors( PropertyItem propertyItem )
		{
			// RefreshProperties.All reloads the items and the view before every editor reloads;
			// other non-None values only reload all editors. Named RefreshEditors apply only when
			// RefreshProperties is None, and RebuildEditors always applies.
			if( propertyItem.RefreshProperties != RefreshProperties.None )
			{
				if( propertyItem.RefreshProperties == RefreshProperties.All )
				{
					typeInfo.LoadPropertyItems();
					view.UpdateViewProperties();
				}

				UpdateProperties();
			}
			else if( propertyItem.RefreshEditors != null )
			{
				UpdateProperties( propertyItem.RefreshEditors );
			}

			if( propertyItem.RebuildEditors != null )
				RebuildEditors( propertyItem.RebuildEditors );
		}

		private void UpdateProperties()
		{
			foreach( PropertyItem target in typeInfo.PropertyItems )
			{
				if( target.Editor != null )
					target.Editor.PropertyChangedOutsideEditor();
			}
		}

		private void UpdateProperties( string[] propertyNames )
		{
			foreach( string propertyName in propertyNames )
			{
				PropertyItem target = typeInfo.GetPropertyItem( propertyName );
				if( target != null && target.Editor != null )
					target.Editor.PropertyChangedOutsideEditor();
			}
		}

		private void RebuildEditors( string[] propertyNames )
		{
			foreach( string propertyName in propertyNames )
			{
				PropertyItem target = typeInfo.GetPropertyItem( propertyName );
				if( target == null || target.Editor == null )
					continue;

				// Unsubscribes the old editor, then leaves the item with neither an editor nor an
				// edit control. Unknown names and items without an editor are skipped.
				target.Editor.PropertyChanged -= propertyChangedEventHandler;
				target.Editor = null;

				if( target.EditControl != null )
				{
					Control targetControl = target.EditControl;
					Control targetParent = targetControl.Parent;
					target.EditControl = null;
					targetControl.Parent = null;
					if( targetParent != null )
						targetParent.Invalidate();
				}
			}
		}

		/// <summary>
		/// First match wins: a PropertyEditorAttribute on the property, then one on its type, then
		/// DataTypePropertyEditor for Type properties whose TypeConverterAttribute names an
		/// AbstractTypeListTypeConverter subclass, then collection editors for IList properties
		/// other than byte[]. Anything else gets a DefaultEditor.
		/// </summary>
		public IEditor CreateEditor( PropertyItem item )
		{
			PropertyInfo propertyInfo = item.PropertyInfo;
			IEditor editor = null;

			object[] attrs;

			if( editor == null )
			{
				attrs = Attribute.GetCustomAttributes( propertyInfo, typeof( PropertyEditorAttribute ), true );
				if( attrs.Length > 0 )
				{
					PropertyEditorAttribute propEditAttr = (PropertyEditorAttribute) attrs[ 0 ];
					editor = propEditAttr.CreateEditor();
				}
			}

			if( editor == null )
			{
				attrs = propertyInfo.PropertyType.GetCustomAttributes( typeof( PropertyEditorAttribute ), true );
				if( attrs.Length > 0 )
				{
					PropertyEditorAttribute propEditAttr = (PropertyEditorAttribute) attrs[ 0 ];
					editor = propEditAttr.CreateEditor();
				}
			}

			if( editor == null && propertyInfo.PropertyType == typeof( Type ) )
			{
				attrs = propertyInfo.GetCustomAttributes( typeof( TypeConverterAttribute ), false );
				if( attrs.Length > 0 )
				{
					TypeConverterAttribute tca = (TypeConverterAttribute) attrs[ 0 ];
					if( typeof( JalteZa.Core.Data.TypeEditors.AbstractTypeListTypeConverter ).IsAssignableFrom( Type.GetType( tca.ConverterTypeName ) ) )
						editor = new DataTypePropertyEditor();
				}
			}

			// List properties with their own EditorAttribute fall through to DefaultEditor. Enum
			// arrays get EnumArrayPropertyEditor, and other arrays or lists with known item types,
			// such as StringCollection, get InPlaceCollectionEditor.
			if( editor == null && propertyInfo.PropertyType != typeof( byte[] ) && typeof( System.Collections.IList ).IsAssignableFrom( propertyInfo.PropertyType ) )
			{
				attrs = Attribute.GetCustomAttributes( propertyInfo, typeof( EditorAttribute ), true );
				if( attrs.Length == 0 )
				{
					PropertyItemInfo pii = new PropertyItemInfo( propertyInfo );
					if( pii.HasCollectionItemTypes || propertyInfo.PropertyType.IsArray )
					{
						if( propertyInfo.PropertyType.IsArray && propertyInfo.PropertyType.GetElementType().IsEnum )
							editor = new EnumArrayPropertyEditor();
						else
							editor = new InPlaceCollectionEditor();
					}
				}
			}

			if( editor == null )
				editor = new DefaultEditor();
			else if( !editor.HandlesUITypeEditors )
				editor = new DefaultEditor( editor );

			// Subscribing after Init keeps changes raised during initialisation away from
			// PropertyChanged.
			editor.Init( instance, propertyInfo );
			editor.PropertyChanged += propertyChangedEventHandler;
			return editor;
		}

		public T GetService<T>() where T : class
		{
			// View is the IServiceProvider implementation - derived from ContainerControl.
			return (T) view.GetService( typeof( T ) );
		}

		public ToolTip ToolTip
		{
			get
			{
				if( toolTip == null )
					toolTip = new ToolTip();

				return toolTip;
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Removing an equal delegate detaches the constructor's handler, so the instance
				// no longer calls into this context.
				if( instance is IValidWithNofication )
					( (IValidWithNofication) instance ).OnValidChange -= new ValidChange( validWithNotification_OnValidChange );

				if( toolTip != null )
					toolTip.Dispose();
			}

			base.Dispose( disposing );
		}
	}
}
