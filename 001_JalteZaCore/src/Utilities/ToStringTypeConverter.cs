/*
 * A converter that displays any value as a string through its ToString.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using JalteZa.Core.Data;

namespace JalteZa.Core.Utilities
{
	public class ToStringTypeConverter : TypeConverter
	{
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			if (destinationType == typeof(String))
				return true;

			return base.CanConvertTo(context, destinationType);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{

			if (destinationType == typeof(String))
			{
				try
				{
					// A null value or a throwing ToString falls through to the catch, which hands
					// the value to the base TypeConverter conversion.
					return value.ToString();
				}
				catch
				{
					return base.ConvertTo(context, culture, value, destinationType);
				}
			}
			else
			{
				return base.ConvertTo(context, culture, value, destinationType);
			}
		}
	}
}
