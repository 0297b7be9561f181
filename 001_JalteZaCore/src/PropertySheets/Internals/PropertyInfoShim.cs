/*
 * Presents a PropertyDescriptor as a PropertyInfo so reflection-based code can handle descriptor
 * properties like ordinary ones. Name, type, writability, values and attributes come straight from
 * the descriptor. Accessor methods are looked up lazily on the component type by name and cached.
 * The property is always readable and never indexed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.ComponentModel;

namespace JalteZa.Core.PropertySheets.Internals
{
	internal class PropertyInfoShim : PropertyInfo
	{
		private PropertyDescriptor descriptor;
		private EditorContext context;
		private PropertyInfo reflectedPropertyInfo;

		public PropertyInfoShim( PropertyDescriptor descriptor, EditorContext context )
		{
			this.descriptor = descriptor;
			this.context = context;
		}

		public IServiceProvider ServiceProvider
		{
			get { return context.ServiceProvider; }
		}

		/// <summary>
		/// Clearing the cache makes accessors be looked up again for the new descriptor.
		/// </summary>
		public PropertyDescriptor PropertyDescriptor
		{
			get
			{ return descriptor; }
			set
			{
				descriptor = value;
				reflectedPropertyInfo = null;
			}
		}

		public override string Name
		{
			get { return descriptor.Name; }
		}

		public override Type PropertyType
		{
			get { return descriptor.PropertyType; }
		}

		public override Type ReflectedType
		{
			get { return descriptor.ComponentType; }
		}

		public override Type DeclaringType
		{
			get { return descriptor.ComponentType; }
		}

		public override bool CanRead
		{
			get { return true; }
		}

		public override bool CanWrite
		{
			get { return !descriptor.IsReadOnly; }
		}

		public override PropertyAttributes Attributes
		{
			get { return PropertyAttributes.None; }
		}

		/// <summary>
		/// Binding flags, binder, index and culture are ignored; the descriptor reads the value
		/// from obj.
		/// </summary>
		public override object GetValue( object obj, BindingFlags invokeAttr, Binder binder, object[ ] index, CultureInfo culture )
		{
			return descriptor.GetValue( obj );
		}

		public override void SetValue( object obj, object value, BindingFlags invokeAttr, Binder binder, object[ ] index, CultureInfo culture )
		{
			descriptor.SetValue( obj, value );
		}

		/// <summary>
		/// A cache of null or this means no real property was found, so no accessors are reported.
		/// </summary>
		public override MethodInfo[ ] GetAccessors( bool nonPublic )
		{
			EnsureReflectedPropertyInfo();
			if( reflectedPropertyInfo == null || reflectedPropertyInfo == this )
				return new MethodInfo[ 0 ];
			else
				return reflectedPropertyInfo.GetAccessors( nonPublic );
		}

		public override MethodInfo GetGetMethod( bool nonPublic )
		{
			EnsureReflectedPropertyInfo();
			if( reflectedPropertyInfo == null || reflectedPropertyInfo == this )
				return null;
			else
				return reflectedPropertyInfo.GetGetMethod( nonPublic );
		}

		public override MethodInfo GetSetMethod( bool nonPublic )
		{
			EnsureReflectedPropertyInfo();
			if( reflectedPropertyInfo == null || reflectedPropertyInfo == this )
				return null;
			else
				return reflectedPropertyInfo.GetSetMethod( false );
		}

		public override ParameterInfo[ ] GetIndexParameters()
		{
			return new ParameterInfo[ 0 ];
		}

		/// <summary>
		/// A lookup that throws, such as an ambiguous match, stores this as a marker so it is not
		/// retried. A null result leaves the cache empty, so the lookup runs again next time.
		/// </summary>
		private void EnsureReflectedPropertyInfo()
		{
			if( reflectedPropertyInfo != null )
				return;

			try
			{
				reflectedPropertyInfo = descriptor.ComponentType.GetProperty( Name );
			}
			catch
			{
				// Catching as the propertyinfo may not actually be available - don't want to poll again.
				reflectedPropertyInfo = this;
			}
		}

		public override bool IsDefined( Type attributeType, bool inherit )
		{
			return GetCustomAttributes(attributeType, inherit).Length > 0;
		}

		/// <summary>
		/// The inherit flag is ignored, and matching is by assignability, so asking for a base
		/// attribute type also returns derived ones.
		/// </summary>
		public override object[ ] GetCustomAttributes( Type attributeType, bool inherit )
		{
			List<Attribute> attributes = new List<Attribute>( descriptor.Attributes.Count );
			foreach( Attribute attribute in descriptor.Attributes )
			{
				if( attributeType.IsAssignableFrom( attribute.GetType() ) )
					attributes.Add( attribute );
			}
			return attributes.ToArray();
		}

		public override object[ ] GetCustomAttributes( bool inherit )
		{
			// Returns a new array copied from the descriptor's attributes.
			Attribute[ ] attrs = new Attribute[descriptor.Attributes.Count];
			descriptor.Attributes.CopyTo( attrs, 0 );
			return attrs;
		}
	}
}
