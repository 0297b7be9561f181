/*
 * Reads Nullable<T> text: null or empty becomes null, and anything else goes to the simple
 * converter registered for T. Writing uses the inherited invariant formatting.
 */
using System;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Framework
{
	public class NativeNullableToStringTypeConverter : BaseToStringTypeConverter
	{
		public override object ConvertFromString(string value, Type t)
		{
			if (String.IsNullOrEmpty(value))
				return null;
			else
			{
				// This check runs only for non-empty input, so an empty string yields null for any
				// t.
				if (!t.IsGenericType || (t.GetGenericTypeDefinition() != typeof(Nullable<>)))
					throw new ArgumentException(Translate.This("NativeNullableToStringTypeConverter handles only Nullable<T> types"));
				Type genericArgument = t.GetGenericArguments()[0];
				ObjectStorageSimpleTypeConverter conv = (ObjectStorageSimpleTypeConverter)ObjectStorageTypeConverterFactory.GetInstance().GetTypeConverter(genericArgument);
				if (conv == null)
					throw new ArgumentException(String.Format(Translate.This("there's no register type converter for {0}"), genericArgument.FullName));
				return conv.ConvertFromString(value, genericArgument);
			}
		}
	}
}
