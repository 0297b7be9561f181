/*
 * Property-grid converter that offers the exchange names of the edited configuration's owner as
 * suggestions while letting any typed string through; values pass as plain strings in both
 * directions.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using JalteZa.Core.Messaging;

namespace JalteZa.Core.Messaging
{
	public class ExchangeNamesTypeConverter : TypeConverter
	{
		// override SupportsStandardValues
		public override Boolean GetStandardValuesSupported(ITypeDescriptorContext context) 
		{
			return true;
		}
	
		// override StandardValuesExclusive
		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) 
		{
			// False makes the list advisory, so a name not in it, such as a brand-new queue name,
			// is still accepted.
			return false;
		}
	
		// override GetStandardValues
		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) 
		{
			ArrayList values = new ArrayList();
			// context.Instance must be an AbstractExchangeConfiguration; names come in the owner's
			// order, and null or empty ones are skipped.
			foreach (AbstractExchangeConfiguration config in ExchangeNameRule.GetAllConfigs((AbstractExchangeConfiguration)context.Instance))
			{
				if (config.ExchangeName == null || config.ExchangeName.Length == 0)
				{
					continue;
				}
				values.Add(config.ExchangeName);
			}
			return new StandardValuesCollection(values);
		}

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) 
		{
            if (sourceType == typeof(string))
            {
                return true;
            }
            return base.CanConvertFrom(context, sourceType);
		}
	
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) 
		{
            if (destinationType == typeof(string)) 
            {
                return true;
            }
            return base.CanConvertTo(context, destinationType);
		}
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            return value.ToString();
        }

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			// A null value shows as an empty string rather than failing.
			return value == null ? string.Empty : value.ToString();
		}
	}
}
