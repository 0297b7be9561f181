/*
 * Exposes an instance and one of its properties as an ITypeDescriptorContext. The PropertyInfo
 * passed in must be a PropertyInfoShim, or the cast in the constructor throws. Services and the
 * PropertyDescriptor are read from the shim. Change notifications do nothing and always allow the
 * change, and Container is null.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace JalteZa.Core.PropertySheets.Internals
{
	/// <summary>
	/// Summary description for TypeDescriptorContext.
	/// </summary>
	internal class TypeDescriptorContext : ITypeDescriptorContext, IServiceProvider
	{
		private object instance;
		private PropertyInfoShim propertyInfo;

		public TypeDescriptorContext(object instance, PropertyInfo propertyInfo)
		{
			this.instance = instance;
			this.propertyInfo = (PropertyInfoShim)propertyInfo;
		}


		public object GetService(Type serviceType)
		{
			return this.propertyInfo.ServiceProvider.GetService(serviceType);
		}

		public void OnComponentChanged()
		{
		}

		public bool OnComponentChanging()
		{
			return true;
		}

		public IContainer Container
		{
			get
			{
				return null;
			}
		}

		public object Instance
		{
			get
			{
				return this.instance;
			}
		}

		public PropertyDescriptor PropertyDescriptor
		{
			get
			{
				return this.propertyInfo.PropertyDescriptor;
			}
		}
	}
}
