/*
 * Resolves editing helpers for one PropertyInfo: its TypeConverter and standard values, a
 * UITypeEditor, and the item types of collection properties. Each is taken from attributes on the
 * property first, then from its type or built-in defaults. The converter and item types are cached
 * once found. GetUITypeEditor caches only the editor type and creates a new editor on each call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Reflection;
using System.Windows.Forms;
using JalteZa.Core.Data;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.PropertySheets.Internals
{
	internal class PropertyItemInfo
	{
		private ITypeDescriptorContext context;
		private PropertyInfo propertyInfo;
		private TypeConverter converter;
		private Type uiTypeEditorType;
		private Type[] collectionItemTypes;

		public PropertyItemInfo( PropertyInfo propertyInfo ) : this( propertyInfo, null )
		{ }

		/// <summary>
		/// context may be null, as with the one-argument constructor; it is passed to the converter
		/// for standard values.
		/// </summary>
		public PropertyItemInfo( PropertyInfo propertyInfo, ITypeDescriptorContext context )
		{
			this.propertyInfo = propertyInfo;
			this.context = context;
		}

		public TypeConverter Converter
		{
			get
			{
				// Only a non-null converter is cached, so when nothing resolves the lookup runs
				// again on the next access.
				if( converter == null )
				{
					try
					{
						object[] attrs = propertyInfo.GetCustomAttributes( typeof( TypeConverterAttribute ), true );
						if( attrs.Length > 0 )
						{
							try
							{
								// use the last defined attribute rather than the first defined attribute so that a derived class overrides the converter type.
								string converterTypeName = ( (TypeConverterAttribute) attrs[ attrs.Length - 1 ] ).ConverterTypeName;
								// An unresolvable name gives null, and creation failures are
								// swallowed, leaving the TypeDescriptor fallback below.
								Type converterType = Type.GetType( converterTypeName );
								if( converterType != null )
									converter = (TypeConverter) Activator.CreateInstance( converterType );
							}
							catch
							{
							}
						}

						if( converter == null )
							converter = TypeDescriptor.GetConverter( propertyInfo.PropertyType );
					}
					catch
					{
						// No converter available for this property.
					}
				}
				return converter;
			}
		}

		public bool HasStandardValues
		{
			// Reading Converter triggers the lazy lookup before the cached field is used.
			get { return Converter != null ? converter.GetStandardValuesSupported( context ) : false; }
		}

		public ICollection StandardValues
		{
			get { return Converter != null ? converter.GetStandardValues( context ) : null; }
		}

		/// <summary>
		/// The editor type is the first match of an EditorAttribute on the property, one on the
		/// property type, or DateTimeEditor for DateTime. A name Type.GetType cannot resolve moves
		/// on to the next step, and null is returned when none match.
		/// </summary>
		public UITypeEditor GetUITypeEditor()
		{
			if( uiTypeEditorType == null )
			{
				Attribute[ ] attrs;
				attrs = Attribute.GetCustomAttributes( propertyInfo, typeof( EditorAttribute ), true );
				if( attrs.Length > 0 )
					uiTypeEditorType = Type.GetType( ( (EditorAttribute) attrs[ 0 ] ).EditorTypeName );
			}

			if( uiTypeEditorType == null )
			{
				object[ ] attrs = propertyInfo.PropertyType.GetCustomAttributes( typeof( EditorAttribute ), true );
				if( attrs.Length > 0 )
					uiTypeEditorType = Type.GetType( ( (EditorAttribute) attrs[ 0 ] ).EditorTypeName );
			}

			if( uiTypeEditorType == null )
			{
				if( propertyInfo.PropertyType == typeof( DateTime ) )
					uiTypeEditorType = typeof( System.ComponentModel.Design.DateTimeEditor );
			}

			if( uiTypeEditorType == null )
				return null;
			else if( typeof( CollectionEditor ).IsAssignableFrom( uiTypeEditorType ) )
			{
				object uiTypeEditorObject = null;

				// A constructor taking the property type is preferred, a parameterless one is the
				// fallback, and any other signature throws.
				if( uiTypeEditorType.GetConstructor( new Type[ ] { typeof( Type ) } ) != null )
					uiTypeEditorObject = Activator.CreateInstance( uiTypeEditorType, new object[ ] { propertyInfo.PropertyType } );
				else if( uiTypeEditorType.GetConstructor( new Type[ ] { } ) != null )
					uiTypeEditorObject = Activator.CreateInstance( uiTypeEditorType );
				else
					throw new InvalidOperationException( Translate.This( "Unknown collection editor constructor signature." ) );

				return uiTypeEditorObject as UITypeEditor;
			}
			else
				return Activator.CreateInstance( uiTypeEditorType ) as System.Drawing.Design.UITypeEditor;
		}

		public Type[ ] CollectionItemTypes
		{
			get
			{
				// An AbstractCollectionAttribute overrides the defaults. Otherwise int[] gives
				// {int} and StringCollection gives {string}. Other types leave null, which is not
				// cached and is checked again each time.
				if( collectionItemTypes == null )
				{
					object[ ] attrs = propertyInfo.GetCustomAttributes( typeof( AbstractCollectionAttribute ), true );
					if( attrs.Length > 0 )
						collectionItemTypes = ( (AbstractCollectionAttribute) attrs[ 0 ] ).ItemTypes;
					else
					{
						if( propertyInfo.PropertyType.IsArray )
							collectionItemTypes = new Type[ ] { propertyInfo.PropertyType.GetElementType() };
						else if( propertyInfo.PropertyType == typeof( StringCollection ) )
							collectionItemTypes = new Type[ ] { typeof( string ) };
					}
				}
				return collectionItemTypes;
			}
		}

		public bool HasCollectionItemTypes
		{
			// An attribute listing no item types counts as having none.
			get { return CollectionItemTypes != null && CollectionItemTypes.Length > 0; }
		}
	}
}
