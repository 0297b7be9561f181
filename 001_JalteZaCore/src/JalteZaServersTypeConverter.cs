using System;
using System.ComponentModel;

namespace JalteZa.Core
{
	/// <summary>
	/// This class is used to provide a dropdown of values to select 
	/// from an existing collection of <see cref="ServerRegistration"/>
	/// </summary>
	public class JalteZaServersTypeConverter : TypeConverter
	{
		#region TypeConverter Overrides

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return base.CanConvertFrom(context, sourceType);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return base.CanConvertTo(context, destinationType);
		}

		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			return base.ConvertTo(context, culture, value, destinationType);
		}

		/// <summary>
		/// Returns the string form of the input, not a ServerRegistration.
		/// </summary>
		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			return value.ToString();
		}



		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		/// <summary>
		/// In this case, returned values must be from the list of <see cref="ServerRegistration"/> so .Exclusive is true.
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			return true;
		}

		/// <summary>
		/// This method provides a collection of values to select from.
		/// </summary>
		/// <remarks>
		/// Since the context isn't a <see cref="LocalMachineInfo"/> this can't provide any values.
		/// </remarks>
		/// <param name="context"></param>
		/// <returns></returns>
		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			// Values come only from the LocalMachineInfo being edited. Any other context throws
			// rather than offering an empty list.
			if(context == null  || context.Instance == null)
				throw new Exception(JalteZa.Framework.Translation.Translate.This("Type Descriptor Context or it's instance is not defined"));
			else if (!(context.Instance is LocalMachineInfo))
			{
				throw new Exception(JalteZa.Framework.Translation.Translate.This("Context must be a LocalMachineInfo"));
			}
			else
			{
				// The dropdown lists the same registration objects, so picking one passes an
				// element of JalteZaServers to the DefaultJalteZaServer setter.
				return new StandardValuesCollection(((LocalMachineInfo)context.Instance).JalteZaServers);
			}

		}

		#endregion



	}
}
